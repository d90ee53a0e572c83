/*
 * Drives the home page: it loads the dashboard model from RaporlarServis, exposes the facility
 * name and a busy flag, and copies the currency list and hotel currency id into the static Login
 * class, where other bindings such as DetayliForecastGelirBinding read them. A load runs at
 * construction, on GuncelleCommand and on a "Refresh" message from any ContentPage. A
 * "YENIDEN_LOGIN_OL" message replaces the facility name with a connection warning on the UI
 * thread. Connection state is shared with the rest of the app through the static LocalDBServis
 * flags.
 */
using System;
using System.Collections.Generic; 
using System.Threading.Tasks;
using Xamarin.Forms;
using SytaNo.Servis;
using SytaNo.Sabitler;
using BrariVan.Models.ViewModel;
using System.ComponentModel;

using SytaNo.Model;
 
 



namespace SytaNo.Model
{
    public class AnaSayfaBinding : INotifyPropertyChanged
    {


        string _TesisAdi;
        public string TesisAdi
        {
            get { return _TesisAdi; }
            set {
                _TesisAdi = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(TesisAdi)));
            }
        }

        bool _Mesgul;
        public bool Mesgul
        {
            get { return _Mesgul; }
            set
            {
                _Mesgul = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Mesgul)));
            }
        }

        SytaNo.Servis.RaporlarServis _RaporServis = new RaporlarServis();

        public AnaSayfaBinding()
        {

            MessagingCenter.Subscribe<ContentPage>(this, "Refresh", (s) =>
            {
                AnaSayfaHazirla();
            });

            MessagingCenter.Subscribe<ContentPage>(this, "YENIDEN_LOGIN_OL", (s) =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    TesisAdi = "Bağlantı Sorunu!";
                });
            });




            // Runs before the command exists, and because AnaSayfaHazirla waits on its task, the
            // constructor blocks until this first load finishes.
            AnaSayfaHazirla();
            GuncelleCommand = new Command(() =>
            {
                AnaSayfaHazirla();
            });
            Mesgul = false;

        }

        private void ShowNotification(string title, string message)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                var msgStackLayout = new StackLayout();
                var msgLabel = new Label { Text = "Notification Received:\nTitle: " + title + "\nMessage: " + message };
                msgStackLayout.Children.Add(msgLabel);
            });
        }

        public Command GuncelleCommand { get; }

        /// <summary>
        /// Runs the load on the thread pool and blocks the caller with Wait until it finishes.
        /// Baglandi is false during the load and becomes true only after a successful fetch; any
        /// exception leaves it false and is swallowed. When LoginBaglandi is false the fetch is
        /// skipped, but the flag is then set to true, so the next call does fetch.
        /// </summary>
        public void AnaSayfaHazirla()
        {
            Task.Run(async () =>
            {
                try
                {
                    Mesgul = true;
                    LocalDBServis.Baglandi = false;
                    if (LocalDBServis.LoginBaglandi)
                    {
                        AnaSayfaVievModel = await _RaporServis.AnaSayfaGetir();
                        SytaNo.Sabitler.Login.Dovizler = AnaSayfaVievModel.Dovizler;
                        SytaNo.Sabitler.Login.OtelDovizID = AnaSayfaVievModel.OtelDovizID;
                        TesisAdi = AnaSayfaVievModel.TesisAd;
                        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(AnaSayfaVievModel)));
                        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(TesisAdi)));
                        LocalDBServis.Baglandi = true;
                        ServisBase.TimeOutSureayarlaGenel();
                        // The last seen occupied-room count is kept in app settings under
                        // DOLU_ODA, and an empty value counts as 0. For example, a stored "12" and
                        // a server value of 14 differ, so "14" is saved and PlaySound is called;
                        // equal values change nothing.
                        var dbDoluOda = Convert.ToInt32(AnaSayfaVievModel.DoluOda); 
                        string currentDoluOda = Plugin.Settings.CrossSettings.Current.GetValueOrDefault("DOLU_ODA", "", "");
                        if (currentDoluOda == "") currentDoluOda = "0";
                        if (dbDoluOda != Convert.ToInt32(currentDoluOda))
                        {
                                Plugin.Settings.CrossSettings.Current.AddOrUpdateValue("DOLU_ODA", dbDoluOda.ToString());
                                PlaySound();
                        }
                    }
                        LocalDBServis.LoginBaglandi = true;
                    Mesgul = false;
                }
                catch (Exception)
                {
                    LocalDBServis.Baglandi = false;
                }
            }).Wait();
            // Cleared here as well because the catch block does not reset Mesgul.
            Mesgul = false;
        }

        private void PlaySound()
        {
        }

        public BrariVan.Models.ViewModel.AnaSayfaVM AnaSayfaVievModel { get; set; } = new BrariVan.Models.ViewModel.AnaSayfaVM();







        public event PropertyChangedEventHandler PropertyChanged;
    }
}
