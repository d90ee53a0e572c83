/*
 * Holds view models for several report screens. Each binding class keeps date filters and
 * sometimes a currency filter, and exposes a DataGetirCommand that starts an asynchronous load
 * from its own RaporlarServis instance. During that load it sets Mesgul to true, stores the result
 * in a list or model property, and fills any derived totals. Every property setter raises
 * PropertyChanged, so bound views see each change. Two List subclasses, FlashHareketGrup and
 * Hesap, group result rows and carry a summary label that a grouped list can show as its header.
 */
using Microcharts;
using Microcharts.Forms;
using Newtonsoft.Json;
using SytaNo.Servis;
using SytaNo.Sabitler;
using BrariVan.Models;
using BrariVan.Models.ViewModel;
using SkiaSharp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;


namespace SytaNo.Model
{
    /// <summary>
    /// Drives the flash transaction report. It filters by a date range and a selected currency, and
    /// groups rows by their Grup value into FlashHareketGrup lists with summed totals.
    /// </summary>
    public class FlashHareketBinding : INotifyPropertyChanged
    {
        /// <summary>
        /// Holds one group per distinct Grup value. It stays null until the first load finishes.
        /// </summary>
        private List<FlashHareketGrup> _FlashHareketViewModel;
        private bool _Mesgul;
        private Doviz _SeciliDoviz;
        private DateTime _raporTarih;
        private DateTime _raporTarih2;
        /// <summary>
        /// Each binding creates its own service instance, so loads from different screens share no
        /// service state.
        /// </summary>
        private RaporlarServis _RaporServis = new RaporlarServis();

        public FlashHareketBinding()
        {
            // The default range starts on the first day of the current month.
            RaporTarih = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            // DaysInMonth gives the last day of the current month, so the default range covers the
            // whole month. For a 30-day month that is day 1 to day 30.
            RaporTarih2 = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.DaysInMonth(DateTime.Today.Year, DateTime.Today.Month));
            // Only the reference to the logged-in currency list is assigned here, so this property
            // and Login.Dovizler point to the same list object.
            Dovizler = Login.Dovizler;
            // This is null when no currency matches Login.OtelDovizID. A load would then fail when
            // it reads SeciliDoviz.DovizId, and the catch below would show that failure.
            SeciliDoviz = Login.Dovizler.Where(x => x.DovizId == Login.OtelDovizID).ToList().FirstOrDefault();
            // The command starts the load and returns without awaiting it. Errors are handled
            // inside FlashHareketBindingHazirla, not by the command.
            DataGetirCommand = new Command(() =>
            {
                FlashHareketBindingHazirla();
            });
        }

        public List<Doviz> Dovizler { get; set; }

        /// <summary>
        /// Loads rows for the current RaporTarih, RaporTarih2 and SeciliDoviz values. Changing a
        /// filter does nothing by itself; a new load runs only when DataGetirCommand executes.
        /// </summary>
        async Task FlashHareketBindingHazirla()
        {
            try
            {
                Mesgul = true;
                // If the service call or the grouping throws, the catch clears Mesgul and shows
                // the error.
                List<FlashHareketModel> list = await _RaporServis.FlashHareketGetir(RaporTarih, RaporTarih2, SeciliDoviz.DovizId);

                // The rows are grouped by Grup, and each group's Toplam, Kdv, Kv and Matrah are
                // summed into its header. For example, two rows in group 1 with Toplam 100 and 50
                // give a group with Total=150.00 that holds both rows. The list is built in full
                // before the property is set, so PropertyChanged fires once per load.
                FlashHareketViewModel = list.GroupBy(hareket => hareket.Grup)
                                           .Select(hareketGroup => new FlashHareketGrup(hareketGroup.Key,
                                                    hareketGroup.Sum(x => x.Toplam),
                                                    hareketGroup.Sum(x => x.Kdv),
                                                    hareketGroup.Sum(x => x.Kv),
                                                    hareketGroup.Sum(x => x.Matrah), hareketGroup.ToList()))
                                          .ToList();
                // This reset happens only after the result is assigned, so a view watching Mesgul
                // sees the data before the busy state clears.
                Mesgul = false;
            }
            catch (Exception ex)
            {
                Mesgul = false;
                // GetBaseException reports the innermost cause, not a wrapping exception.
                await Application.Current.MainPage.DisplayAlert("Hata", ex.GetBaseException().Message, "Tamam");
            }
        }

        public Command DataGetirCommand
        {
            get;
        }

        /// <summary>
        /// Setting this replaces the whole list. Views refresh from the PropertyChanged event, not
        /// from changes inside the list.
        /// </summary>
        public List<FlashHareketGrup> FlashHareketViewModel
        {
            get
            {
                return this._FlashHareketViewModel;
            }
            set
            {
                this._FlashHareketViewModel = value;
                var e = new PropertyChangedEventArgs(nameof(FlashHareketViewModel));
                PropertyChanged?.Invoke(this, e);
            }
        }

        /// <summary>
        /// Mesgul is true only while a load is in progress. Both the success path and the catch set
        /// it back to false.
        /// </summary>
        public bool Mesgul
        {
            get
            {
                return this._Mesgul;
            }

            set
            {
                this._Mesgul = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Mesgul)));
            }
        }

        /// <summary>
        /// The setter accepts null and still raises PropertyChanged.
        /// </summary>
        public Doviz SeciliDoviz
        {
            get
            {
                return this._SeciliDoviz;
            }
            set
            {
                this._SeciliDoviz = value;
                var e = new PropertyChangedEventArgs(nameof(SeciliDoviz));
                PropertyChanged?.Invoke(this, e);
            }
        }

        /// <summary>
        /// This is the start of the report range. The setter raises PropertyChanged even when the
        /// value is unchanged.
        /// </summary>
        public DateTime RaporTarih
        {
            get
            {
                return this._raporTarih;
            }

            set
            {
                this._raporTarih = value;
                var e = new PropertyChangedEventArgs(nameof(RaporTarih));
                PropertyChanged?.Invoke(this, e);
            }
        }
        /// <summary>
        /// This is the end of the report range. Nothing here checks that it is later than
        /// RaporTarih.
        /// </summary>
        public DateTime RaporTarih2
        {
            get
            {
                return this._raporTarih2;
            }

            set
            {
                this._raporTarih2 = value;
                var e = new PropertyChangedEventArgs(nameof(RaporTarih2));
                PropertyChanged?.Invoke(this, e);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }

    /// <summary>
    /// This is one group of flash rows, and the group is itself the list of its rows. GrupAd
    /// carries the label and the summed amounts for display.
    /// </summary>
    public class FlashHareketGrup : List<FlashHareketModel>
    {
        /// <summary>
        /// base(pList) copies the given rows into this list. Later changes to pList do not affect
        /// the group.
        /// </summary>
        public FlashHareketGrup(int pGrupBaslik, double pToplam, double pKdv, double pKV, double pMatrah, List<FlashHareketModel> pList) : base(pList)
        {
            // A group key of 1 gets the posting label. Every other key, including 0 and negative
            // values, gets the payment label.
            if (pGrupBaslik == 1)
                GrupAd = "Toplam Posting:";
            else
                GrupAd = "Toplam Ödeme:";

            // The "#,#.00" format uses the current culture's separators and always shows two
            // decimals, so 1234.5 becomes 1,234.50 under a culture that groups with commas.
            // Because "#" drops a leading zero, a zero amount prints as .00.
            GrupAd = GrupAd + " Total=" + pToplam.ToString("#,#.00") + " Kdv=" + pKdv.ToString("#,#.00") + " Kv=" + pKV.ToString("#,#.00") + " Matrah=" + pMatrah.ToString("#,#.00");
        }

        public string GrupAd { get; set; }

        /// <summary>
        /// This returns the group itself, so the same rows can be bound through a named property.
        /// </summary>
        public List<FlashHareketModel> RaporHareketler
        {
            get
            {
                return this;
            }
        }
    }

    /// <summary>
    /// Drives the forecast report over a date range. After each load it computes totals of
    /// capacity, filled rooms, empty rooms and people across all returned rows, plus an overall
    /// occupancy percentage.
    /// </summary>
    public class ForecastBinding : INotifyPropertyChanged
    {
        private bool _Mesgul;
        private List<ForecastModel> _ForecastModel;
        private DateTime _raporTarih;
        private DateTime _raporTarih2;
        private int _ToplamKapasiteAlt;
        private int _ToplamDoluAlt;
        private int _ToplamBosAlt;
        private double _ToplamDolulukAlt;
        private int _ToplamKisiAlt;
        private bool Bosgec = true;
        private RaporlarServis _RaporServis = new RaporlarServis();

        public ForecastBinding()
        {
            DataGetirCommand = new Command(() =>
            {
                ForecastHazirla();
            });

            // The default start is today with the time of day removed.
            RaporTarih = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            // AddMonths clamps to the end of a shorter month. For example, a start on the 31st
            // followed by a 30-day month gives an end on the 30th.
            RaporTarih2 = RaporTarih.AddMonths(1);
        }

        public Command DataGetirCommand { get; }

        /// <summary>
        /// Each total is read from the stored ForecastModel. If the service returns null, the first
        /// Sum throws, and the catch resets Mesgul and shows the error.
        /// </summary>
        async Task ForecastHazirla()
        {
            try
            {
                Mesgul = true;
                // The rows are assigned before the totals are computed, so a bound view may
                // briefly show the new rows with the totals from the previous load.
                ForecastModel = await _RaporServis.ForecastGetir(RaporTarih, RaporTarih2);
                // Integer sums are computed in checked arithmetic. If a total goes past
                // int.MaxValue it throws OverflowException, which goes to the catch.
                ToplamKapasiteAlt = ForecastModel.Sum(x => x.Kapasite);
                ToplamDoluAlt = ForecastModel.Sum(x => x.DoluOdaSayisi);
                ToplamBosAlt = ForecastModel.Sum(x => x.BosOdaSayisi);
                ToplamKisiAlt = ForecastModel.Sum(x => x.VerilenTarihteKalanKisiSayisi);
                // Occupancy is the percentage of filled capacity across the whole range. For
                // example, 150 full out of 200 capacity gives 75.0; no capacity gives 0.
                ToplamDolulukAlt = ToplamKapasiteAlt == 0 ? 0 : ((double)ToplamDoluAlt / (double)ToplamKapasiteAlt) * 100;
                Mesgul = false;
            }
            catch (Exception ex)
            {
                Mesgul = false;
                await Application.Current.MainPage.DisplayAlert("Hata", ex.GetBaseException().Message, "Tamam");
            }
        }

        public bool Mesgul
        {
            get
            {
                return this._Mesgul;
            }

            set
            {
                this._Mesgul = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Mesgul)));
            }
        }

        /// <summary>
        /// This holds the raw forecast rows as the service returned them. The footer totals are
        /// derived from this list only inside ForecastHazirla.
        /// </summary>
        public List<ForecastModel> ForecastModel
        {
            get
            {
                return this._ForecastModel;
            }
            set
            {
                this._ForecastModel = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(ForecastModel)));
            }
        }

        public DateTime RaporTarih
        {
            get
            {
                return this._raporTarih;
            }

            set
            {
                this._raporTarih = value;
                var e = new PropertyChangedEventArgs(nameof(RaporTarih));
                PropertyChanged?.Invoke(this, e);
            }
        }
        public DateTime RaporTarih2
        {
            get
            {
                return this._raporTarih2;
            }

            set
            {
                this._raporTarih2 = value;
                var e = new PropertyChangedEventArgs(nameof(RaporTarih2));
                PropertyChanged?.Invoke(this, e);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;


        /// <summary>
        /// Total capacity over all rows. It is also the divisor for ToplamDolulukAlt.
        /// </summary>
        public int ToplamKapasiteAlt
        {
            get
            {
                return this._ToplamKapasiteAlt;
            }
            set
            {
                this._ToplamKapasiteAlt = value;
                var e = new PropertyChangedEventArgs(nameof(ToplamKapasiteAlt));
                PropertyChanged?.Invoke(this, e);
            }
        }

        /// <summary>
        /// Total filled rooms. It is the numerator of the occupancy percentage.
        /// </summary>
        public int ToplamDoluAlt
        {
            get
            {
                return this._ToplamDoluAlt;
            }
            set
            {
                this._ToplamDoluAlt = value;
                var e = new PropertyChangedEventArgs(nameof(ToplamDoluAlt));
                PropertyChanged?.Invoke(this, e);
            }
        }

        public int ToplamBosAlt
        {
            get
            {
                return this._ToplamBosAlt;
            }
            set
            {
                this._ToplamBosAlt = value;
                var e = new PropertyChangedEventArgs(nameof(ToplamBosAlt));
                PropertyChanged?.Invoke(this, e);
            }
        }

        /// <summary>
        /// Occupancy in percent, from 0 to 100 when filled rooms never exceed capacity. It is 0
        /// when capacity is 0.
        /// </summary>
        public double ToplamDolulukAlt
        {
            get
            {
                return this._ToplamDolulukAlt;
            }
            set
            {
                this._ToplamDolulukAlt = value;
                var e = new PropertyChangedEventArgs(nameof(ToplamDolulukAlt));
                PropertyChanged?.Invoke(this, e);
            }
        }

        /// <summary>
        /// Total of VerilenTarihteKalanKisiSayisi over all forecast rows.
        /// </summary>
        public int ToplamKisiAlt
        {
            get
            {
                return this._ToplamKisiAlt;
            }
            set
            {
                this._ToplamKisiAlt = value;
                var e = new PropertyChangedEventArgs(nameof(ToplamKisiAlt));
                PropertyChanged?.Invoke(this, e);
            }
        }
    }

    /// <summary>
    /// Drives the arrivals-style list for one date, Tarih1. It loads the rows and then totals room
    /// counts and people for the footer.
    /// </summary>
    public class GeleceklerBinding : INotifyPropertyChanged
    {
        private List<GeleceklerModel> _RaporViewModel;
        private DateTime _Tarih1;
        private bool _Mesgul;
        private int _ToplamOda;
        private int _ToplamKisi;
        private RaporlarServis _RaporServis = new RaporlarServis();

        public GeleceklerBinding()
        {
            // The default date is today with the time of day removed.
            Tarih1 = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            DataGetirCommand = new Command(() =>
            {
                GeleceklerHazirla();
            });
        }

        public Command DataGetirCommand { get; }

        /// <summary>
        /// Fetches the rows for Tarih1 and then computes both totals from the stored list. A null
        /// result makes the Sum calls throw, and the catch handles that.
        /// </summary>
        async Task GeleceklerHazirla()
        {
            try
            {
                Mesgul = true;
                RaporViewModel = await _RaporServis.GeleceklerListesiGetir(Tarih1);
                // The room total sums each row's OdaAdet, so a row can count for more than one
                // room. For example, rows with 2 and 1 give 3.
                ToplamOda = RaporViewModel.Sum(y => y.OdaAdet);
                // The person total adds only YetiskinAdet from each row.
                ToplamKisi = RaporViewModel.Sum(y => y.YetiskinAdet);
                Mesgul = false;
            }
            catch (Exception ex)
            {
                Mesgul = false;
                await Application.Current.MainPage.DisplayAlert("Hata", ex.GetBaseException().Message, "Tamam");
            }
        }

        /// <summary>
        /// This is replaced on each load. The totals below are not recalculated if the list is
        /// changed in another way.
        /// </summary>
        public List<GeleceklerModel> RaporViewModel
        {
            get
            {
                return this._RaporViewModel;
            }
            set
            {
                this._RaporViewModel = value;
                var e = new PropertyChangedEventArgs(nameof(RaporViewModel));
                PropertyChanged?.Invoke(this, e);
            }
        }
        public DateTime Tarih1
        {
            get
            {
                return this._Tarih1;
            }

            set
            {
                this._Tarih1 = value;
                var e = new PropertyChangedEventArgs(nameof(Tarih1));
                PropertyChanged?.Invoke(this, e);
            }
        }

        public bool Mesgul
        {
            get
            {
                return this._Mesgul;
            }

            set
            {
                this._Mesgul = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Mesgul)));
            }
        }

        public int ToplamOda
        {
            get
            {
                return this._ToplamOda;
            }

            set
            {
                this._ToplamOda = value;
                var e = new PropertyChangedEventArgs(nameof(ToplamOda));
                PropertyChanged?.Invoke(this, e);
            }
        }
        public int ToplamKisi
        {
            get
            {
                return this._ToplamKisi;
            }

            set
            {
                this._ToplamKisi = value;
                var e = new PropertyChangedEventArgs(nameof(ToplamKisi));
                PropertyChanged?.Invoke(this, e);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }

    /// <summary>
    /// Drives the departures-style list for one date, Tarih1, with room and person totals like
    /// GeleceklerBinding. The room total here is computed differently.
    /// </summary>
    public class GideceklerBinding : INotifyPropertyChanged
    {
        private List<GideceklerModel> _RaporViewModel;
        private DateTime _Tarih1;
        private bool _Mesgul;
        private int _ToplamOda;
        private int _ToplamKisi;
        private RaporlarServis _RaporServis = new RaporlarServis();

        public GideceklerBinding()
        {
            // The default date is today with the time of day removed.
            Tarih1 = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            DataGetirCommand = new Command(() =>
            {
                GideceklerHazirla();
            });
        }

        public Command DataGetirCommand { get; }

        /// <summary>
        /// Runs the same busy, load, total and reset sequence as the other bindings. Errors go to a
        /// message box.
        /// </summary>
        async Task GideceklerHazirla()
        {
            try
            {
                Mesgul = true;
                RaporViewModel = await _RaporServis.GideceklerGideceklerListesiGetir(Tarih1);
                // The room total is the number of rows, so each row counts as exactly one room.
                // Three rows give 3 whatever they contain.
                ToplamOda = RaporViewModel.Count();
                // The person total sums MusteriSayi over all rows.
                ToplamKisi = RaporViewModel.Sum(y => y.MusteriSayi);
                Mesgul = false;
            }
            catch (Exception ex)
            {
                Mesgul = false;
                await Application.Current.MainPage.DisplayAlert("Hata", ex.GetBaseException().Message, "Tamam");
            }
        }

        public List<GideceklerModel> RaporViewModel
        {
            get
            {
                return this._RaporViewModel;
            }
            set
            {
                this._RaporViewModel = value;
                var e = new PropertyChangedEventArgs(nameof(RaporViewModel));
                PropertyChanged?.Invoke(this, e);
            }
        }
        public DateTime Tarih1
        {
            get
            {
                return this._Tarih1;
            }

            set
            {
                this._Tarih1 = value;
                var e = new PropertyChangedEventArgs(nameof(Tarih1));
                PropertyChanged?.Invoke(this, e);
            }
        }

        public bool Mesgul
        {
            get
            {
                return this._Mesgul;
            }

            set
            {
                this._Mesgul = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Mesgul)));
            }
        }

        public int ToplamOda
        {
            get
            {
                return this._ToplamOda;
            }

            set
            {
                this._ToplamOda = value;
                var e = new PropertyChangedEventArgs(nameof(ToplamOda));
                PropertyChanged?.Invoke(this, e);
            }
        }
        public int ToplamKisi
        {
            get
            {
                return this._ToplamKisi;
            }

            set
            {
                this._ToplamKisi = value;
                var e = new PropertyChangedEventArgs(nameof(ToplamKisi));
                PropertyChanged?.Invoke(this, e);
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
    }

    /// <summary>
    /// Drives the daily balance report. It fetches a single GunlukDengeModel for RaporTarih, and no
    /// totals or grouping are done here.
    /// </summary>
    public class GunlukDengeBinding : INotifyPropertyChanged
    {
        private bool _Mesgul;
        private GunlukDengeModel _GunlukDengeViewModel;
        private DateTime _raporTarih;
        private RaporlarServis _RaporServis = new RaporlarServis();
        public GunlukDengeBinding()
        {
            // The default date is today with the time of day removed.
            RaporTarih = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            DataGetirCommand = new Command(() =>
            {
                GunlukDengeHazirla();
            });
        }

        public Command DataGetirCommand { get; }

        async Task GunlukDengeHazirla()
        {
            try
            {
                Mesgul = true;
                // This reads the backing field directly, which holds the same value as RaporTarih
                // because the setter only stores and notifies.
                GunlukDengeViewModel = await _RaporServis.GunlukDengeGetir(_raporTarih);
                Mesgul = false;
            }
            catch (Exception ex)
            {
                Mesgul = false;
                await Application.Current.MainPage.DisplayAlert("Hata", ex.GetBaseException().Message, "Tamam");
            }
        }

        public bool Mesgul
        {
            get
            {
                return this._Mesgul;
            }

            set
            {
                this._Mesgul = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Mesgul)));
            }
        }

        /// <summary>
        /// This holds one model object, not a list. It is null until the first load succeeds.
        /// </summary>
        public GunlukDengeModel GunlukDengeViewModel
        {
            get
            {
                return this._GunlukDengeViewModel;
            }
            set
            {
                this._GunlukDengeViewModel = value;
                var e = new PropertyChangedEventArgs(nameof(GunlukDengeViewModel));
                PropertyChanged?.Invoke(this, e);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public DateTime RaporTarih
        {
            get
            {
                return this._raporTarih;
            }

            set
            {
                this._raporTarih = value;
                var e = new PropertyChangedEventArgs(nameof(RaporTarih));
                PropertyChanged?.Invoke(this, e);
            }
        }
    }

    /// <summary>
    /// Drives the detailed daily balance report. It groups the rows for RaporTarih by account into
    /// Hesap lists that carry a row count and a summed amount.
    /// </summary>
    public class GunlukDetayliDengeBinding : INotifyPropertyChanged
    {
        private List<Hesap> _GunlukDetayliDengeViewModel;
        private bool _Mesgul;
        private DateTime _raporTarih;
        private RaporlarServis _RaporServis = new RaporlarServis();

        public GunlukDetayliDengeBinding()
        {
            // The default date is today with the time of day removed.
            RaporTarih = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            DataGetirCommand = new Command(() =>
            {
                GunlukDetayliDengeHazirla();
            });
        }

        public Command DataGetirCommand { get; }

        async Task GunlukDetayliDengeHazirla()
        {
            try
            {
                Mesgul = true;
                var list = await _RaporServis.GunlukDetayliDengeGetir(_raporTarih);
                // Rows are grouped by Hesap, and each group's amount is Alacak plus Borc summed
                // over its rows. For example, rows (Alacak 100, Borc 0) and (Alacak 0, Borc 50)
                // give Adet:2 Toplam:150.00. Groups appear in the order in which each account is
                // first seen in the service result.
                GunlukDetayliDengeViewModel = list.GroupBy(hareket => hareket.Hesap)
                                                  .Select(hareketGroup => new Hesap(hareketGroup.Key,
                                                  hareketGroup.Sum(x => x.Alacak+x.Borc),
                                                  hareketGroup.Count(),hareketGroup.ToList()))
                                                  .ToList();
                Mesgul = false;
            }
            catch (Exception ex)
            {
                Mesgul = false;
                await Application.Current.MainPage.DisplayAlert("Hata", ex.GetBaseException().Message, "Tamam");
            }
        }

        public bool Mesgul
        {
            get
            {
                return this._Mesgul;
            }

            set
            {
                this._Mesgul = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Mesgul)));
            }
        }

        /// <summary>
        /// Each element is one account group. Replacing the list raises a single PropertyChanged.
        /// </summary>
        public List<Hesap> GunlukDetayliDengeViewModel
        {
            get
            {
                return this._GunlukDetayliDengeViewModel;
            }
            set
            {
                this._GunlukDetayliDengeViewModel = value;
                var e = new PropertyChangedEventArgs(nameof(GunlukDetayliDengeViewModel));
                PropertyChanged?.Invoke(this, e);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public DateTime RaporTarih
        {
            get
            {
                return this._raporTarih;
            }

            set
            {
                this._raporTarih = value;
                var e = new PropertyChangedEventArgs(nameof(RaporTarih));
                PropertyChanged?.Invoke(this, e);
            }
        }
    }

    /// <summary>
    /// This is one account's rows in the detailed balance, and the group is itself the list of
    /// those rows. HesapAd carries the header text.
    /// </summary>
    public class Hesap : List<GunlukDetayliDengeModel>
    {
        public Hesap (string pHesapAd, double pTutar,int pAdet, List<GunlukDetayliDengeModel> pList) : base(pList)
        {
            // The header puts the account name on its own line, then the count and the formatted
            // total. A zero total prints as .00 because of the "#" format digits.
            HesapAd = pHesapAd + System.Environment.NewLine + " Adet:" + pAdet.ToString() + " Toplam:" + pTutar.ToString("#,#.00");
        }

        public string HesapAd { get; set; }
        /// <summary>
        /// This returns the group itself, so the rows can be bound by property name as well as by
        /// enumerating the group.
        /// </summary>
        public List<GunlukDetayliDengeModel> RaporHareketler
        {
            get
            {
                return this;
            }
        }
    }
}
