/*
 * Chooses the first page from the saved default server: with none, KullaniciPage opens; otherwise
 * GirisYap logs in again with the saved user and password, blocking until the server answers.
 * TabbedPageAna then gets an empty string on success, or the error text. The login result and the
 * connection flag are left in LocalDBServis for other code.
 */
using Plugin.Settings;
using SytaNo.Sabitler;
using SytaNo.Servis;
using SytaNo.View;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SytaNo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class App : Application
    {
        /// <summary>
        /// With no saved server the login page opens; with one, the saved user logs in again and
        /// the main tabs open with the login's error, if any.
        /// </summary>
        public App()
        {
            InitializeComponent();
            if (LocalDBServis.ServerPathGetir() == string.Empty)
                MainPage = new KullaniciPage();
            else
                MainPage = new TabbedPageAna(GirisYap());
        }

        string GirisYap()
        {
            string server = LocalDBServis.ServerPathGetir();
            // Matches the saved server string against each facility's "IP:Port", e.g. IP "srv" and
            // Port 80 give "srv:80"; if none matches, DefaultTesis is null.
            Login.DefaultTesis = LocalDBServis.Tesisler.FirstOrDefault(x => x.IP + ":" + x.Port.ToString() == server);
            try
            {
                // Sets the ten-second request timeout, which stays in effect until
                // TimeOutSureayarlaGenel sets sixty again.
                ServisBase.TimeOutSureayarlaLoginIcin();
                string kullanici = CrossSettings.Current.GetValueOrDefault("Kullanici", string.Empty);
                string sifreHash = Login.Md5Hash(CrossSettings.Current.GetValueOrDefault("Sifre", string.Empty));
                BrariVan.Models.LoginRS sonuc = Task.Run(() => new LoginServis().TesisLisansKullaniciKontrol(kullanici, sifreHash)).Result;
                LocalDBServis.LoginRS = sonuc;
                LocalDBServis.LoginBaglandi = true;
                return sonuc.Basarili ? string.Empty : sonuc.Mesaj;
            }
            catch (Exception ex)
            {
                // A timeout or network failure ends here, and its innermost message is returned as
                // the error.
                return ex.GetBaseException().Message;
            }
        }
    }
}
