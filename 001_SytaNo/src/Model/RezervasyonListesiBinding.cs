/*
 * Loads reservation rows for a date range from the report service, groups them by status and type,
 * and totals rooms and people for a bound Xamarin.Forms page. The constructor sets both dates to
 * today and wires DataGetirCommand to the loader. Each property setter raises PropertyChanged so
 * the view refreshes. Mesgul marks loading and is cleared in a finally block whatever the outcome.
 * Errors are shown as an alert on the main page instead of being thrown.
 */
using SytaNo.Servis;
using BrariVan.Models.ViewModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace SytaNo.Model
{
    public class RezervasyonListesiBinding : INotifyPropertyChanged
    {
        /// <summary>
        /// One service instance per binding object, reused by every load.
        /// </summary>
        private RaporlarServis _RaporServis = new RaporlarServis();
        private List<RezervasyonListesiGrup> _RaporViewModel;
        private bool _Mesgul;
        private DateTime _Tarih1;
        private DateTime _Tarih2;
        private int _ToplamOda;
        private int _ToplamKisi;

        public RezervasyonListesiBinding()
        {
            // Built from year, month and day only, so the time of day is dropped and both bounds
            // start at today's midnight.
            Tarih1 = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            Tarih2 = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            DataGetirCommand = new Command(() =>
            {                
                RezervasyonListesiHazirla();                
            });        
            
        }
        public Command DataGetirCommand { get; }
        private async Task RezervasyonListesiHazirla()
        {
            try
            {
                Mesgul = true;
                List<RezervasyonListesiModel> RezervasyonListesiModelList = await _RaporServis.RezervasyonListesiGetir(Tarih1, Tarih2);
                // Rows that share both status and type form one group, in first-seen order; e.g.
                // rows with statuses A, A, B, all of type T, give two groups of two rows and one
                // row.
                RaporViewModel = RezervasyonListesiModelList.GroupBy(hareket => new { hareket.RezervasyonDurumAd, hareket.Tip })
                    .Select(hareketGroup => new RezervasyonListesiGrup(hareketGroup.Key.RezervasyonDurumAd, hareketGroup.Key.Tip, hareketGroup.ToList())).ToList();
                // The sums are nullable; .Value is read directly, so if every OdaAdet is null it
                // throws, the catch shows the error and the previous totals stay. With no rows the
                // sum is 0, not null.
                ToplamOda = RaporViewModel.Sum(x => x.RaporHareketler.Sum(y => y.OdaAdet)).Value;
                ToplamKisi = RaporViewModel.Sum(x => x.RaporHareketler.Sum(y => y.KisiAdet)).Value;
            }
            catch (Exception ex)
            {
                // GetBaseException reaches the innermost exception, so the alert shows the root
                // message rather than a wrapper's.
                await Application.Current.MainPage.DisplayAlert("Hata", ex.GetBaseException().Message, "Tamam");
            }
            finally
            {
                Mesgul = false;
            }
        }
        /// <summary>
        /// Notifies on every set, even when the value is unchanged.
        /// </summary>
        public bool Mesgul
        {
            get { return _Mesgul; }
            set
            {
                _Mesgul = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Mesgul)));
            }
        }
        /// <summary>
        /// Assigning a new list is what notifies the view; changes made inside the existing list
        /// raise no event.
        /// </summary>
        public List<RezervasyonListesiGrup> RaporViewModel
        {
            get { return _RaporViewModel; }
            set
            {
                _RaporViewModel = value;
                PropertyChangedEventArgs eventArgs = new PropertyChangedEventArgs(nameof(RaporViewModel));
                PropertyChanged?.Invoke(this, eventArgs);
            }
        }
        public DateTime Tarih1
        {
            get { return _Tarih1; }
            set
            {
                _Tarih1 = value;
                PropertyChangedEventArgs eventArgs = new PropertyChangedEventArgs(nameof(Tarih1));
                PropertyChanged?.Invoke(this, eventArgs);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public DateTime Tarih2
        {
            get { return _Tarih2; }
            set
            {
                _Tarih2 = value;
                PropertyChangedEventArgs eventArgs = new PropertyChangedEventArgs(nameof(Tarih2));
                PropertyChanged?.Invoke(this, eventArgs);
            }
        }
        public int ToplamOda
        {
            get { return _ToplamOda; }
            set
            {
                _ToplamOda = value;
                PropertyChangedEventArgs eventArgs = new PropertyChangedEventArgs(nameof(ToplamOda));
                PropertyChanged?.Invoke(this, eventArgs);
            }
        }
        public int ToplamKisi
        {
            get { return _ToplamKisi; }
            set
            {
                _ToplamKisi = value;
                PropertyChangedEventArgs eventArgs = new PropertyChangedEventArgs(nameof(ToplamKisi));
                PropertyChanged?.Invoke(this, eventArgs);
            }
        }

    }
}
