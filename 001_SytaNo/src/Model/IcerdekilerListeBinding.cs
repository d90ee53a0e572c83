/*
 * Backs a single-day report screen. RaporTarih defaults to today, and DataGetirCommand fetches an
 * IcerdekilerModel for that date from RaporlarServis.IcerdekilerGetir. The busy flag wraps the
 * request, and errors are shown as an alert on the main page. Each setter raises PropertyChanged
 * under its own name.
 */
using Xamarin.Forms;
using System;
using System.ComponentModel;
using System.Net.Http;
using System.Threading.Tasks;

using SytaNo.Servis;

using BrariVan.Models.ViewModel;

namespace SytaNo.Model
{
    public class IcerdekilerListeBinding : INotifyPropertyChanged
    {
        private bool _Mesgul;
        private IcerdekilerModel _IcerdekilerViewModel;
        private DateTime _raporTarih;

        RaporlarServis _RaporServis = new RaporlarServis();

        public IcerdekilerListeBinding()
        {
            // Building the date from year, month and day drops the time of day, so the value is
            // today at midnight.
            RaporTarih = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);

            // The task is started but not awaited, so Execute returns at the first await. Failures
            // are handled by the method's own catch.
            DataGetirCommand = new Command(() => {
                IcerdekilerListeHazirla();
            });
        }

        public Command DataGetirCommand { get; }
        async Task IcerdekilerListeHazirla()
        {
            try
            {
                Mesgul = true;

                // This reads the backing field directly, which holds the same value exposed by
                // RaporTarih.
                IcerdekilerViewModel = await _RaporServis.IcerdekilerGetir(_raporTarih);
                Mesgul = false;
            }
            catch (Exception ex)
            {
                Mesgul = false;
                // The alert shows the innermost exception's message.
                await Application.Current.MainPage.DisplayAlert("Hata", ex.GetBaseException().Message, "Tamam");
            }
        }

        /// <summary>
        /// The busy flag stays true from the start of the request until the result has been
        /// assigned or the request has failed.
        /// </summary>
        public bool Mesgul
        {
            get => _Mesgul;
            set
            {
                _Mesgul = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Mesgul)));
            }
        }

        public IcerdekilerModel IcerdekilerViewModel
        {
            get => _IcerdekilerViewModel;
            set
            {
                _IcerdekilerViewModel = value;
                PropertyChangedEventArgs ea = new PropertyChangedEventArgs(nameof(IcerdekilerViewModel));
                PropertyChanged?.Invoke(this, ea);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public DateTime RaporTarih
        {
            get => _raporTarih;
            set
            {
                _raporTarih = value;
                PropertyChangedEventArgs ea = new PropertyChangedEventArgs(nameof(RaporTarih));
                PropertyChanged?.Invoke(this, ea);
            }
        }
    }
}
