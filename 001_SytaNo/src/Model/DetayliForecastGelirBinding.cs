/*
 * Builds a detailed revenue forecast for a date range and a currency. The constructor defaults the
 * range to the current calendar month and picks the hotel's own currency from the list
 * AnaSayfaBinding stored in Login, so that page must have loaded first. DataGetirCommand fetches
 * rows from RaporlarServis and groups them by Sira into Grup lists whose header carries the
 * group's revenue total. It then computes footer totals for capacity, occupied rooms, revenue,
 * occupancy percentage and average revenue per occupied room. Every property raises
 * PropertyChanged, so the grouped list and the footer refresh after each fetch.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
 

using BrariVan.Models;
using BrariVan.Models.ViewModel;
using SytaNo.Sabitler;
using SytaNo.Servis;
using Xamarin.Forms;

namespace SytaNo.Model
{
    public class DetayliForecastGelirBinding : INotifyPropertyChanged
    {
        List<Grup> _DetayliForecastGelirViewModel;
        bool _Mesgul;
        private Doviz _SeciliDoviz;
        DateTime _raporTarih;
        DateTime _raporTarih2;


        int _ToplamKapasiteAlt;
        int _ToplamDoluAlt;
        double _ToplamDolulukAlt;
        double _ToplamOdaGelirAlt;
        double _ToplamOrtOdaGelirkAlt;

        SytaNo.Servis.RaporlarServis _RaporServis = new RaporlarServis();

        public DetayliForecastGelirBinding()
        {

            // Runs from the first to the last day of the current month; DaysInMonth supplies the
            // end, for example 30 for a 30-day month or 28 or 29 for February.
            RaporTarih = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            RaporTarih2 = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.DaysInMonth(DateTime.Today.Year, DateTime.Today.Month));

            Dovizler = SytaNo.Sabitler.Login.Dovizler;
            // Login.Dovizler must already be set, or Where throws. If no currency matches
            // OtelDovizID, FirstOrDefault yields null, and the later fetch fails on
            // SeciliDoviz.DovizId, which the catch turns into an alert.
            SeciliDoviz = SytaNo.Sabitler.Login.Dovizler.Where(x => x.DovizId == SytaNo.Sabitler.Login.OtelDovizID).ToList().FirstOrDefault();

            DataGetirCommand = new Command(() =>
            {
                DetayliForecastGelirBindingHazirla();
            });
        }

        public List<Doviz> Dovizler
        {
            get; set;
        }

        private async Task DetayliForecastGelirBindingHazirla()
        {
            try
            {
                Mesgul = true;
                List<DetayliForecastGelirModel> list = await _RaporServis.DetayliForecastGelirGetir(this.RaporTarih, RaporTarih2, SeciliDoviz.DovizId);
                // Rows that share a Sira value become one Grup, and the header total is the sum of
                // ToplamGelir within that group; rows of 100 and 250 give a header ending in
                // "Toplam:350.00", with separators following the current culture.
                DetayliForecastGelirViewModel = list.GroupBy(hareket => hareket.Sira)
                                                                                            .Select(hareketGroup => new Grup(
                                                                                                                            hareketGroup.Key,
                                                                                                                            hareketGroup.Sum(x => x.ToplamGelir),
                                                                                                                            hareketGroup.ToList()))
                                                                                              .ToList();

                ToplamKapasiteAlt = DetayliForecastGelirViewModel.Sum(x => x.RaporHareketler.Sum(y => y.Kapasite));
                ToplamDoluAlt = DetayliForecastGelirViewModel.Sum(x => x.RaporHareketler.Sum(y => y.DoluOda));
                ToplamOdaGelirAlt = DetayliForecastGelirViewModel.Sum(x => x.RaporHareketler.Sum(y => y.ToplamGelir));
                // 100d makes the division floating point, so 1 occupied room out of 3 gives 33.33…
                // rather than the integer 33. Zero capacity yields 0 instead of dividing by zero.
                ToplamDolulukAlt = ToplamKapasiteAlt == 0 ? 0 : 100d * (ToplamDoluAlt) / (ToplamKapasiteAlt);
                // Reads the backing fields that the three sums above have just set, so these lines
                // must run after them. For example, revenue of 12000 over 40 occupied rooms gives
                // 300, and no occupied rooms gives 0.
                ToplamOrtOdaGelirkAlt = _ToplamDoluAlt == 0 ? 0 : _ToplamOdaGelirAlt / (_ToplamDoluAlt);

                Mesgul = false;
            }
            catch (Exception ex)
            {
                Mesgul = false;
                await Application.Current.MainPage.DisplayAlert("Hata", ex.GetBaseException().Message, "Tamam");
            }
        }

        public Command DataGetirCommand { get; }




        public List<Grup> DetayliForecastGelirViewModel 
        {
            get { return _DetayliForecastGelirViewModel; }
            set
            {
                _DetayliForecastGelirViewModel = value;
                var changedEventArgs = new PropertyChangedEventArgs(nameof(DetayliForecastGelirViewModel));
                PropertyChanged?.Invoke(this, changedEventArgs);
            }
        }

        public bool Mesgul
        {
            get { return _Mesgul; }
            set
            {
                _Mesgul = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Mesgul)));
            }
        }
        public Doviz SeciliDoviz
        {
            get { return _SeciliDoviz; }
            set { _SeciliDoviz = value;
                var changedEventArgs = new PropertyChangedEventArgs(nameof(SeciliDoviz));
                PropertyChanged?.Invoke(this, changedEventArgs);
            }
        }

        public DateTime RaporTarih
        {
            get { return _raporTarih; }
            set
            {
                _raporTarih = value;
                var changedEventArgs = new PropertyChangedEventArgs(nameof(RaporTarih));
                PropertyChanged?.Invoke(this, changedEventArgs);
            }
        }

        public DateTime RaporTarih2
        {
            get { return _raporTarih2; }
            set
            {
                _raporTarih2 = value;
                var changedEventArgs = new PropertyChangedEventArgs(nameof(RaporTarih2));
                PropertyChanged?.Invoke(this, changedEventArgs);
            }
        }


        public int ToplamKapasiteAlt
        {
            get { return _ToplamKapasiteAlt; }
            set
            {
                _ToplamKapasiteAlt = value;
                var changedEventArgs = new PropertyChangedEventArgs(nameof(ToplamKapasiteAlt));
                PropertyChanged?.Invoke(this, changedEventArgs);
            }
        }

        public int ToplamDoluAlt
        {
            get { return _ToplamDoluAlt; }
            set
            {
                _ToplamDoluAlt = value;
                var changedEventArgs = new PropertyChangedEventArgs(nameof(ToplamDoluAlt));
                PropertyChanged?.Invoke(this, changedEventArgs);
            }
        }

        public double ToplamDolulukAlt
        {
            get { return _ToplamDolulukAlt; }
            set
            {
                _ToplamDolulukAlt = value;
                var changedEventArgs = new PropertyChangedEventArgs(nameof(ToplamDolulukAlt));
                PropertyChanged?.Invoke(this, changedEventArgs);
            }
        }

        public double ToplamOdaGelirAlt
        {
            get { return _ToplamOdaGelirAlt; }
            set
            {
                _ToplamOdaGelirAlt = value;
                var changedEventArgs = new PropertyChangedEventArgs(nameof(ToplamOdaGelirAlt));
                PropertyChanged?.Invoke(this, changedEventArgs);
            }
        }

        public double ToplamOrtOdaGelirkAlt
        {
            get { return _ToplamOrtOdaGelirkAlt; }
            set
            {
                _ToplamOrtOdaGelirkAlt = value;
                var changedEventArgs = new PropertyChangedEventArgs(nameof(ToplamOrtOdaGelirkAlt));
                PropertyChanged?.Invoke(this, changedEventArgs);
            }
        }


        public event PropertyChangedEventHandler PropertyChanged;
    }



    /// <summary>
    /// A Grup is itself the list of rows for one Sira value, with GrupAd as the label for that
    /// group.
    /// </summary>
    public class Grup : List<DetayliForecastGelirModel>
    {
        public Grup(string pHesapAd, double pTutar, List<DetayliForecastGelirModel> pList) : base(pList)
        {
            // Puts the key and the formatted total on separate lines. "#,#.00" groups thousands
            // and always shows two decimals, so 1234.5 becomes 1,234.50 under invariant
            // separators.
            GrupAd = (pHesapAd + Environment.NewLine + " Toplam:" + pTutar.ToString("#,#.00"));
        }

        public string GrupAd { get; set; }

        /// <summary>
        /// Returns the same instance typed as a list; the binding's footer sums read the rows
        /// through it.
        /// </summary>
        public List<DetayliForecastGelirModel> RaporHareketler => this as List<DetayliForecastGelirModel>;
    }
}
