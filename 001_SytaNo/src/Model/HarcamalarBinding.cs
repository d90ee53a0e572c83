/*
 * Backs a spending report screen. The constructor sets the date range to the current calendar
 * month and picks the currency whose DovizId equals Login.OtelDovizID. DataGetirCommand then asks
 * RaporlarServis.HarcamalarGetir for rows in that range and currency, and sums the rows into a
 * local-amount total and a currency total. Every property setter raises PropertyChanged under its
 * own name so bound views refresh, and any failure is shown as an alert on the main page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;

using Xamarin.Forms;

using SytaNo.Servis;

using BrariVan.Models.ViewModel;
using SytaNo.Sabitler;
using BrariVan.Models;

namespace SytaNo.Model
{
    public class HarcamalarBinding : INotifyPropertyChanged
    {
        private List<HarcamalarModel> _RaporViewModel;
        private bool _Mesgul;
        private Doviz _SeciliDoviz;
        private DateTime _raporTarih;
        private DateTime _raporTarih2;
        private double _ToplamTL;
        private double _ToplamDoviz;

        RaporlarServis _RaporServis = new RaporlarServis();

        public HarcamalarBinding()
        {
            // The range starts on day 1 of the current month at midnight.
            RaporTarih = new DateTime(DateTime.Today.Year,DateTime.Today.Month, 1);
            // DaysInMonth supplies the last day, so a 30-day month ends on day 30 and a 31-day
            // month on day 31, both at midnight.
            RaporTarih2 = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.DaysInMonth(DateTime.Today.Year, DateTime.Today.Month));
            // Dovizler refers to the same list held by Login rather than a copy.
            Dovizler = Login.Dovizler;
            // FirstOrDefault yields null when no currency matches. The later request then throws
            // at SeciliDoviz.DovizId, and the catch turns that into an alert.
            SeciliDoviz = Login.Dovizler.Where(x => x.DovizId == Login.OtelDovizID).ToList().FirstOrDefault();

            // The command awaits the whole preparation, so the busy flag and totals are settled
            // before the awaited task completes.
            DataGetirCommand = new Command(async () => {
                await HarcamalarBindingHazirla();
            });
        }
        public List<Doviz> Dovizler { get; set; }
        async Task HarcamalarBindingHazirla()
        {
            try
            {
                // The busy flag is raised before the request and cleared once both totals are
                // set, or by the catch when the request or the sums fail.
                Mesgul = true;

                // The dates and currency id are read when the command runs, so values changed
                // through bindings beforehand are the ones sent.
                RaporViewModel = await _RaporServis.HarcamalarGetir(RaporTarih,RaporTarih2, SeciliDoviz.DovizId);

                // An empty result sums to 0 for both totals. A null result throws here and is
                // reported through the catch.
                ToplamTL = RaporViewModel.Sum(x => x.Tutar);
                ToplamDoviz = RaporViewModel.Sum(x => x.DovizTutar);
                Mesgul = false;
            }
            catch (Exception ex)
            {
                Mesgul = false;
                // GetBaseException reports the innermost exception's message instead of any
                // wrapping exception's.
                await Application.Current.MainPage.DisplayAlert("Hata", ex.GetBaseException().Message, "Tamam");
            }
        }
        public Command DataGetirCommand { get; }

        public List<HarcamalarModel> RaporViewModel
        {
            get => _RaporViewModel;
            set
            {
                _RaporViewModel = value;
                PropertyChangedEventArgs ea = new PropertyChangedEventArgs(nameof(RaporViewModel));
                PropertyChanged?.Invoke(this, ea);
            }
        }

        public bool Mesgul
        {
            get => _Mesgul;
            set
            {
                _Mesgul = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Mesgul)));
            }
        }

        public Doviz SeciliDoviz
        {
            get => _SeciliDoviz;
            set
            {
                _SeciliDoviz = value;
                PropertyChangedEventArgs ea = new PropertyChangedEventArgs(nameof(SeciliDoviz));
                PropertyChanged?.Invoke(this, ea);
            }
        }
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
        public DateTime RaporTarih2
        {
            get => _raporTarih2;
            set
            {
                _raporTarih2 = value;
                PropertyChangedEventArgs ea = new PropertyChangedEventArgs(nameof(RaporTarih2));
                PropertyChanged?.Invoke(this, ea);
            }
        }


        public double ToplamTL
        {
            get => _ToplamTL;
            set
            {
                _ToplamTL = value;
                PropertyChangedEventArgs ea = new PropertyChangedEventArgs(nameof(ToplamTL));
                PropertyChanged?.Invoke(this, ea);
            }
        }
        public double ToplamDoviz
        {
            get => _ToplamDoviz;
            set
            {
                _ToplamDoviz = value;
                PropertyChangedEventArgs ea = new PropertyChangedEventArgs(nameof(ToplamDoviz));
                PropertyChanged?.Invoke(this, ea);
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
    }
}
