/*
 * Fetches a room price list for a chosen date from RaporlarServis and exposes it, along with the
 * date and a busy flag, as bindable properties. RaporTarih starts at today. DataGetirCommand runs
 * OdaFiyatListeHazirla, which assigns the result to OdaFiyatListesiViewModel, or shows an alert if
 * the request fails.
 */
using SytaNo.Servis;
using BrariVan.Models.ViewModel;
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace SytaNo.Model
{
    public class OdaFiyatListeBinding : INotifyPropertyChanged
    {
        public Command DataGetirCommand { get; }
        RaporlarServis _RaporServis = new RaporlarServis();
        bool _Mesgul;
        OdaFiyatListesiModel _OdaFiyatListesiViewModel;
        DateTime _raporTarih;

        public OdaFiyatListeBinding()
        {
            // Sets today's date with a zero time of day. Assigning through the property raises
            // PropertyChanged, although no view can be subscribed yet.
            RaporTarih = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            // The command does not await the task it starts, so exceptions are handled inside
            // OdaFiyatListeHazirla.
            DataGetirCommand = new Command(() => OdaFiyatListeHazirla());
        }
        private async Task OdaFiyatListeHazirla()
        {
            try
            {
                Mesgul = true;
                // Reads the backing field, which always holds the value last assigned to
                // RaporTarih. A date picked before the command runs is therefore the one
                // requested.
                OdaFiyatListesiViewModel = await _RaporServis.OdaFiyatListesiGetir(_raporTarih);
                Mesgul = false;
            }
            catch (Exception ex)
            {
                // On failure the previous price list stays assigned, and only the busy flag is
                // reset.
                Mesgul = false;
                await Application.Current.MainPage.DisplayAlert("Hata", ex.GetBaseException().Message, "Tamam");
            }
        }
        public bool Mesgul
        {
            get
            {
                return _Mesgul;
            }

            set
            {
                _Mesgul = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Mesgul)));
            }
        }
        public OdaFiyatListesiModel OdaFiyatListesiViewModel
        {
            get
            {
                return _OdaFiyatListesiViewModel;
            }
            set
            {
                _OdaFiyatListesiViewModel = value;
                var args = new PropertyChangedEventArgs(nameof(OdaFiyatListesiViewModel));
                PropertyChanged?.Invoke(this, args);
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        public DateTime RaporTarih
        {
            get
            {
                return _raporTarih;
            }
            set
            {
                _raporTarih = value;
                var args = new PropertyChangedEventArgs(nameof(RaporTarih));
                PropertyChanged?.Invoke(this, args);
            }
        }
    }
}
