/*
 * A Xamarin.Forms page that lists the saved facility connections held in LocalDBServis.Tesisler
 * and lets the user add, edit, delete or connect to one. Add and edit open KullaniciPage modally
 * with the login timeout set; when that page disappears, the list reloads and the general timeout
 * is restored. Connecting writes the chosen entry's address and credentials into CrossSettings,
 * checks that the server is reachable, runs a license and user check with the MD5 hash of the
 * password, and stores the result in LocalDBServis.LoginRS. The header label shows the facility
 * name followed by a connected or failed suffix.
 */
using Plugin.Settings;
using SytaNo.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SytaNo.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HesapPage : ContentPage
    {
        /// <summary>
        /// Login service instance; only the connect handler calls it.
        /// </summary>
        SytaNo.Servis.LoginServis servis = new Servis.LoginServis();
        public HesapPage()
        {
            InitializeComponent();
            // The list is bound first, and its names are cleaned of "amp;", before the header is
            // built.
            ListeRefresh();
            string DefaultTesisAd = string.Empty;
            string path = LocalDBServis.ServerPathGetir();
            if (path != string.Empty && LocalDBServis.Tesisler.Count() > 0)
            {
                string ipTest = path.Substring(0, path.IndexOf(":"));
                int portTest = Convert.ToInt32(path.Replace(ipTest + ":", ""));
                // The saved entry matching both IP and port supplies the header name, with "amp;"
                // removed so that "A&amp;B" shows as "A&B".
                DefaultTesisAd = LocalDBServis.Tesisler.Where(x => x.IP == ipTest && x.Port == portTest).FirstOrDefault().TesisAd.Replace("amp;", "");
                LisansAd.Text = BaslikHazirla(DefaultTesisAd);
            }

            Aktivite.IsVisible = false;
        }

        string BaslikHazirla(string pTesisAd)
        {
            // For example, "Merkez" with Baglandi true gives "Merkez...Bağlandı"; otherwise it
            // gives "Merkez BAĞLANAMADI!".
            return pTesisAd + (LocalDBServis.Baglandi ? "...Bağlandı" : " BAĞLANAMADI!");
        }

        private async void Button_Clicked(object sender, EventArgs e)
        {
            KullaniciPage yeniSayfa = new KullaniciPage();
            ServisBase.TimeOutSureayarlaLoginIcin();
            await Navigation.PushModalAsync(yeniSayfa);
            // The handler is attached after the push completes; when the modal page closes, it
            // reloads the list and restores the general timeout.
            yeniSayfa.Disappearing += YeniSayfa_Disappearing;
        }

        async void Duzenle_Button_Clicked(object sender, EventArgs e)
        {
            var selectedRecord = (Tesis)listTesisler.SelectedItem;
            if (selectedRecord == null)
            {
                await DisplayAlert("Uyarı", "Kayıt seçiniz", "Tamam");
                return;
            }
            // Passing the selected record makes KullaniciPage work on that entry instead of a new
            // one.
            KullaniciPage yeniSayfa = new KullaniciPage(selectedRecord);
            ServisBase.TimeOutSureayarlaLoginIcin();
            await Navigation.PushModalAsync(yeniSayfa);
            yeniSayfa.Disappearing += YeniSayfa_Disappearing;
        }

        async void BaglanButton_Clicked(object sender, EventArgs e)
        {

            // With no saved facilities, the handler does nothing and the timeout is not touched.
            if (LocalDBServis.Tesisler.Count() > 0)
            {
                try
                {
                    ServisBase.TimeOutSureayarlaLoginIcin();
                    var tesis = (Tesis)listTesisler.SelectedItem;
                    if (tesis == null)
                    {
                        await DisplayAlert("Uyarı", "Kayıt seçiniz", "Tamam");
                        return;
                    }
                    CrossSettings.Current.AddOrUpdateValue("DefaultServer", tesis.IP + ":" + tesis.Port.ToString());
                    CrossSettings.Current.AddOrUpdateValue("Kullanici", tesis.KullaniciAdi);
                    CrossSettings.Current.AddOrUpdateValue("Sifre", tesis.Sifre);
                    CrossSettings.Current.AddOrUpdateValue("Ip", tesis.IP);
                    CrossSettings.Current.AddOrUpdateValue("Port", tesis.Port.ToString());
                    CrossSettings.Current.AddOrUpdateValue("DefaultServer", tesis.IP + ":" + tesis.Port.ToString());
                    // Only the MD5 hash of the password is sent to the license check, while the
                    // plain value is what goes into settings.
                    string sifreHash = Sabitler.Login.Md5Hash(tesis.Sifre);

                    // The reachability check gates the login call, so an unreachable server only
                    // shows an alert.
                    bool baglanti = new Parametreler().BaglanabiliyorMu(tesis.IP, tesis.Port.ToString());

                    if (baglanti)
                    {
                        BrariVan.Models.LoginRS sonuc = await servis.TesisLisansKullaniciKontrol(tesis.KullaniciAdi, sifreHash);
                        // The result is stored whether or not it succeeded, but DefaultTesis
                        // changes only on success.
                        LocalDBServis.LoginRS = sonuc;
                        if (sonuc.Basarili)
                        {
                            Sabitler.Login.DefaultTesis = tesis;
                        }

                        Aktivite.IsRunning = true;
                        Aktivite.IsVisible = true;
                        // Broadcasts "Refresh" with this page as sender to any subscribers.
                        MessagingCenter.Send<ContentPage>(this, "Refresh");
                        Aktivite.IsVisible = false;
                        Aktivite.IsRunning = false;
                        LisansAd.Text = BaslikHazirla(tesis.TesisAd);
                    }
                    else
                    {
                        await DisplayAlert("Hata!", "Baglanamadı", "Tamam");
                    }

                }
                finally
                {
                    // The general timeout is restored on every exit from the try block, including
                    // the early return when nothing is selected.
                    ServisBase.TimeOutSureayarlaGenel();
                }
            }
        }

        private async void Sil_Event(object sender, EventArgs e)
        {
            try
            {
                var tesis = (Tesis)listTesisler.SelectedItem;
                if (tesis == null)
                {
                    await DisplayAlert("Uyarı", "Kayıt seçiniz.", "Tamam");
                    return;
                }

                bool defaultTesisIseMi = LocalDBServis.ServerPathGetir() == tesis.IP + ":" + tesis.Port.ToString() ? true : false;

                if (defaultTesisIseMi)
                {
                    await DisplayAlert("Uyarı", "Varsayılan bağlantı silinemez. Varsayılan bağlantıyı değiştiriniz.", "Tamam");
                    return;
                }

                if (!defaultTesisIseMi)
                {
                    // Removal is saved to storage, then the list is rebound and the selection
                    // cleared.
                    LocalDBServis.Tesisler.Remove(tesis);
                    LocalDBServis.TesislerKaydet();
                    ListeRefresh();
                    listTesisler.SelectedItem = null;
                }
            }
            catch (Exception ex)
            {
                // Any failure is shown to the user as the innermost exception's message.
                await DisplayAlert("Uyarı", ex.GetBaseException().Message, "Tamam");
            }
        }

        private void YeniSayfa_Disappearing(object sender, EventArgs e)
        {
            ListeRefresh();
            ServisBase.TimeOutSureayarlaGenel();
        }

        void ListeRefresh()
        {
            List<Tesis> liste = LocalDBServis.Tesisler;
            foreach (var item in liste)
            {
                // Names are cleaned in place on the shared list, so LocalDBServis.Tesisler itself
                // changes.
                item.TesisAd = item.TesisAd.Replace("amp;", "");
            }
            // Setting ItemsSource to null first makes the property actually change when the same
            // list instance is reassigned, so the ListView rebinds.
            listTesisler.ItemsSource = null;
            listTesisler.ItemsSource = liste;
        }
    }
}
