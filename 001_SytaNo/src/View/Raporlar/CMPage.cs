/*
 * Hosts a web view that opens a panel login page and, after each navigation to a page with the
 * same scheme, host and port, either fills in and submits stored credentials or saves credentials
 * the page exposes. The username goes into app settings and the password into secure storage,
 * under keys prefixed by the default facility's IP and port. A counter stops automatic logins
 * after three tries until the page supplies credentials again.
 */
using System;
using System.Collections.Generic;

using Newtonsoft.Json;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SytaNo.View.Raporlar
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CMPage : ContentPage
    {
        /// <summary>
        /// Counts automatic login submissions; reset to zero whenever the page exposes credentials.
        /// </summary>
        int deneme;
        /// <summary>
        /// Only scheme, host and port of this address are compared with navigated URLs; the path is
        /// ignored.
        /// </summary>
        Uri _Uri = new Uri("https://panel.channelpanel.example");
        System.Net.CookieContainer _Container = new System.Net.CookieContainer();
        public CMPage()
        {
            InitializeComponent();

            try
            {
                tarayici.Source = "https://panel.channelpanel.example/Login/Index?app=1";
            }
            catch (Exception ex)
            {

              
            }

            tarayici.Navigated += Tarayici_Navigated;
        }

        private void Tarayici_Navigated(object sender, WebNavigatedEventArgs e)
        {
            if (!PanelSayfasi(e.Url))
                return;

            Device.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    var login = await tarayici.EvaluateJavaScriptAsync("$(\"#LoginOlmali\").val()");
                    // A hidden LoginOlmali value of "1" means the page wants a login; otherwise
                    // the page is searched for credentials to store.
                    if(login=="1" && deneme < 3)
                    {
                        var KonUser = Plugin.Settings.CrossSettings.Current.GetValueOrDefault(KeyGetir("APP_U"), "", "");
                        var KonPass = await Xamarin.Essentials.SecureStorage.GetAsync(KeyGetir("APP_P"));
                        if (!string.IsNullOrEmpty(KonUser))
                        {
                            deneme++;
                            // SerializeObject emits a quoted, escaped JavaScript string literal,
                            // so quotes in the username or password cannot break the script.
                            await tarayici.EvaluateJavaScriptAsync("$(\"#KullaniciAd\").val(" + JsonConvert.SerializeObject(KonUser) + ")");
                            await tarayici.EvaluateJavaScriptAsync("$(\"#Sifre\").val(" + JsonConvert.SerializeObject(KonPass) + ")");
                            await tarayici.EvaluateJavaScriptAsync("$(\"#btnLogin\").click()");
                        }
                    }
                    else
                    {
                        var user = await tarayici.EvaluateJavaScriptAsync("$(\"#APP_U\").val()");
                        var pass = await tarayici.EvaluateJavaScriptAsync("$(\"#APP_P\").val()");

                        if(!string.IsNullOrEmpty(user))
                        {
                            deneme = 0;
                            Plugin.Settings.CrossSettings.Current.AddOrUpdateValue(KeyGetir("APP_U"), user, null);
                            await Xamarin.Essentials.SecureStorage.SetAsync(KeyGetir("APP_P"), pass);
                            // Drops any password kept in plain settings under the same key,
                            // leaving only the secure-storage copy.
                            Plugin.Settings.CrossSettings.Current.Remove(KeyGetir("APP_P"));

                        }
                    }
                }
                catch (Exception ex)
                {
                    await DisplayAlert("Hata", ex.GetBaseException().Message, "Tamam");
                }
            });
        }


        private bool PanelSayfasi(string pUrl)
        {
            // A relative or malformed URL fails TryCreate and yields false; https on port 8080
            // fails against the default 443.
            return Uri.TryCreate(pUrl, UriKind.Absolute, out var adres)
                && adres.Scheme == _Uri.Scheme
                && adres.Port == _Uri.Port
                && string.Equals(adres.Host, _Uri.Host, StringComparison.OrdinalIgnoreCase);
        }

        string KeyGetir(string pKey)
        {
            return Sabitler.Login.DefaultTesis.IP + Sabitler.Login.DefaultTesis.Port.ToString() + pKey;
        }
    }
}
