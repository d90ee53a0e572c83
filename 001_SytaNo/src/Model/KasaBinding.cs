/*
 * Loads a cash report for a chosen day from RaporlarServis and exposes it to a Xamarin.Forms view
 * through bindable properties. Executing DataGetirCommand runs KasaHazirla, which fetches a
 * KasaRaporModel for RaporTarih. Hesapla then turns its cumulative rows into sixteen totals, one
 * for each pairing of four currency codes with four payment flags. The per-transaction rows are
 * grouped into KasaOdemeGrup lists for display. Mesgul and Goruntule tell the view when a load is
 * running and when results are ready.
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
    /// <summary>
    /// Every property setter raises PropertyChanged on each assignment, even when the value has not
    /// changed, so bound controls refresh after every load.
    /// </summary>
    public class KasaBinding : INotifyPropertyChanged
    {
        /// <summary>
        /// The command wraps KasaHazirla without awaiting the returned task. Errors therefore have
        /// to be caught inside KasaHazirla, and they are, by its try/catch.
        /// </summary>
        public Command DataGetirCommand { get; }
        /// <summary>
        /// Each binding instance creates and keeps its own service object for all of its loads.
        /// </summary>
        RaporlarServis _RaporServis = new RaporlarServis();
        /// <summary>
        /// The steps run in order: fetch, totals, groups, then flag the view. Because the totals
        /// and groups are assigned only after the await succeeds, a failed fetch leaves the
        /// previous report's values on screen.
        /// </summary>
        private async Task KasaHazirla()
        {
            try
            {
                // Goruntule is cleared here so the view hides stale results while the new request
                // is in flight.
                Mesgul = true;
                Goruntule = false;
                // Reads RaporTarih at the moment the command runs, so a date the user picked
                // beforehand is the one requested.
                KasaRaporModel pGelenModel = await _RaporServis.KasaRaporGetir(RaporTarih);
                Hesapla(pGelenModel);
                // GroupBy keeps groups in the order their key first appears. For example, rows
                // with group names A, B, A produce two groups: A holding the first and third rows,
                // and B holding the second. A row with a null group name forms its own group whose
                // GrupAd is null.
                RaporViewModel = pGelenModel.KasaIslemHareketler
                    .GroupBy(hareket => hareket.KasaHareketGrupAd)
                    .Select(hareketGrup => new KasaOdemeGrup(hareketGrup.Key, hareketGrup.ToList())).ToList();
                
                // This is reached only when the fetch, Hesapla and grouping all succeed, so
                // Goruntule is true only for a fully built report.
                Goruntule = true;
                Mesgul = false;
            }
            catch (Exception ex)
            {
                // Goruntule stays false from the start of the method, so the view keeps the
                // results hidden after a failure.
                Mesgul = false;
                // GetBaseException yields the innermost exception, so the user sees the root cause
                // rather than a wrapper's message.
                await Application.Current.MainPage.DisplayAlert("Hata", ex.GetBaseException().Message, "Tamam");
            }
        }
        /// <summary>
        /// Each total is a sum of DovizTutar over KasaKumuleHareketler, filtered by one currency
        /// code and one flag. Each filter makes its own pass over the list, and an empty list gives
        /// 0. For example, rows (TL, Nakit, 100), (TL, Nakit, 50) and (EUR, KrediKart, 20) give
        /// TlNakit 150 and EURKrediKart 20, with every other total 0.
        /// </summary>
        private void Hesapla(KasaRaporModel pGelenModel)
        {
            #region TL
            // The code match is exact and case-sensitive, so rows with any other code, such as
            // "tl", are left out of every total. A row with two flags set counts in both of those
            // totals.
            TlNakit = pGelenModel.KasaKumuleHareketler.Where(x => x.DovizKisaAd == "TL" && x.Nakit == true).Sum(x => x.DovizTutar);
            TlKrediKart = pGelenModel.KasaKumuleHareketler.Where(x => x.DovizKisaAd == "TL"  && x.KrediKart == true).Sum(x => x.DovizTutar);
            TlMailOrder = pGelenModel.KasaKumuleHareketler.Where(x => x.DovizKisaAd == "TL"  && x.MailOrder == true).Sum(x => x.DovizTutar);
            TlCityLedger = pGelenModel.KasaKumuleHareketler.Where(x => x.DovizKisaAd == "TL" && x.CityLedger == true).Sum(x => x.DovizTutar);
            #endregion
            #region EUR
            EURNakit = pGelenModel.KasaKumuleHareketler.Where(x => x.DovizKisaAd == "EUR" && x.Nakit == true).Sum(x => x.DovizTutar);
            EURKrediKart = pGelenModel.KasaKumuleHareketler.Where(x => x.DovizKisaAd == "EUR" && x.KrediKart == true).Sum(x => x.DovizTutar);
            EURMailOrder = pGelenModel.KasaKumuleHareketler.Where(x => x.DovizKisaAd == "EUR" && x.MailOrder == true).Sum(x => x.DovizTutar);
            EURCityLedger = pGelenModel.KasaKumuleHareketler.Where(x => x.DovizKisaAd == "EUR" && x.CityLedger == true).Sum(x => x.DovizTutar);
            #endregion
            #region USD
            USDNakit = pGelenModel.KasaKumuleHareketler.Where(x => x.DovizKisaAd == "USD" && x.Nakit == true).Sum(x => x.DovizTutar);
            USDKrediKart = pGelenModel.KasaKumuleHareketler.Where(x => x.DovizKisaAd == "USD" && x.KrediKart == true).Sum(x => x.DovizTutar);
            USDMailOrder = pGelenModel.KasaKumuleHareketler.Where(x => x.DovizKisaAd == "USD" && x.MailOrder == true).Sum(x => x.DovizTutar);
            USDCityLedger = pGelenModel.KasaKumuleHareketler.Where(x => x.DovizKisaAd == "USD" && x.CityLedger == true).Sum(x => x.DovizTutar);
            #endregion
            #region GBP
            GBPNakit = pGelenModel.KasaKumuleHareketler.Where(x => x.DovizKisaAd == "GBP" && x.Nakit == true).Sum(x => x.DovizTutar);
            GBPKrediKart = pGelenModel.KasaKumuleHareketler.Where(x => x.DovizKisaAd == "GBP" && x.KrediKart == true).Sum(x => x.DovizTutar);
            GBPMailOrder = pGelenModel.KasaKumuleHareketler.Where(x => x.DovizKisaAd == "GBP" && x.MailOrder == true).Sum(x => x.DovizTutar);
            GBPCityLedger = pGelenModel.KasaKumuleHareketler.Where(x => x.DovizKisaAd == "GBP"  && x.CityLedger == true).Sum(x => x.DovizTutar);
            #endregion
        }

        /// <summary>
        /// Stores the grouped rows of the last successful load. It is null until the first load
        /// succeeds.
        /// </summary>
        private List<KasaOdemeGrup> _RaporViewModel;
        /// <summary>
        /// Holds the date sent to the service. The constructor sets it to the current day.
        /// </summary>
        private DateTime _RaporTarih;
        public List<KasaOdemeGrup> RaporViewModel
        {
            get
            {
                return _RaporViewModel;
            }
            set
            {
                _RaporViewModel = value;
                var args = new PropertyChangedEventArgs(nameof(RaporViewModel));
                PropertyChanged?.Invoke(this, args);
            }
        }
        public DateTime RaporTarih
        {
            get
            {
                return _RaporTarih;
            }
            set
            {
                _RaporTarih = value;
                var args = new PropertyChangedEventArgs(nameof(RaporTarih));
                PropertyChanged?.Invoke(this, args);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        bool _Mesgul;
        bool _Goruntule;
        double _TlNakit;
        double _TlKrediKart;
        double _TlMailOrder;
        double _TlCityLedger;
        double _EURNakit;
        double _EURKrediKart;
        double _EURMailOrder;
        double _EURCityLedger;
        double _USDNakit;
        double _USDKrediKart;
        double _USDMailOrder;
        double _USDCityLedger;
        double _GBPNakit;
        double _GBPKrediKart;
        double _GBPMailOrder;
        double _GBPCityLedger;

        public KasaBinding()
        {
            // Builds today's date with a zero time of day, so the request carries no time
            // component.
            RaporTarih = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            Goruntule = false;
            // Nothing loads at construction. The report is fetched only when the command executes.
            DataGetirCommand = new Command(() => KasaHazirla());
        }

        /// <summary>
        /// Set to true while a fetch is in progress and back to false on both success and failure.
        /// </summary>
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
        /// <summary>
        /// Set to true only after a complete report has been built. It is set to false at
        /// construction, at the start of each load, and it stays false after a failed load.
        /// </summary>
        public bool Goruntule
        {
            get
            {
                return _Goruntule;
            }

            set
            {
                _Goruntule = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Goruntule)));
            }
        }
        #region TL

        /// <summary>
        /// These sixteen properties hold the totals computed by Hesapla, which overwrites all of
        /// them on each successful load. They start at 0.
        /// </summary>
        public double TlNakit
        {
            get
            {
                return _TlNakit;
            }

            set
            {
                _TlNakit = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(TlNakit)));
            }
        }
        public double TlKrediKart
        {
            get
            {
                return _TlKrediKart;
            }

            set
            {
                _TlKrediKart = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(TlKrediKart)));
            }
        }
        public double TlMailOrder
        {
            get
            {
                return _TlMailOrder;
            }

            set
            {
                _TlMailOrder = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(TlMailOrder)));
            }
        }
        public double TlCityLedger
        {
            get
            {
                return _TlCityLedger;
            }

            set
            {
                _TlCityLedger = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(TlCityLedger)));
            }
        }
        #endregion
        #region EUR

        public double EURNakit
        {
            get
            {
                return _EURNakit;
            }

            set
            {
                _EURNakit = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(EURNakit)));
            }
        }
        public double EURKrediKart
        {
            get
            {
                return _EURKrediKart;
            }

            set
            {
                _EURKrediKart = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(EURKrediKart)));
            }
        }
        public double EURMailOrder
        {
            get
            {
                return _EURMailOrder;
            }

            set
            {
                _EURMailOrder = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(EURMailOrder)));
            }
        }
        public double EURCityLedger
        {
            get
            {
                return _EURCityLedger;
            }

            set
            {
                _EURCityLedger = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(EURCityLedger)));
            }
        }
        #endregion
        #region USD

        public double USDNakit
        {
            get
            {
                return _USDNakit;
            }

            set
            {
                _USDNakit = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(USDNakit)));
            }
        }
        public double USDKrediKart
        {
            get
            {
                return _USDKrediKart;
            }

            set
            {
                _USDKrediKart = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(USDKrediKart)));
            }
        }
        public double USDMailOrder
        {
            get
            {
                return _USDMailOrder;
            }

            set
            {
                _USDMailOrder = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(USDMailOrder)));
            }
        }
        public double USDCityLedger
        {
            get
            {
                return _USDCityLedger;
            }

            set
            {
                _USDCityLedger = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(USDCityLedger)));
            }
        }
        #endregion
        #region GBP

        public double GBPNakit
        {
            get
            {
                return _GBPNakit;
            }

            set
            {
                _GBPNakit = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(GBPNakit)));
            }
        }
        public double GBPKrediKart
        {
            get
            {
                return _GBPKrediKart;
            }

            set
            {
                _GBPKrediKart = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(GBPKrediKart)));
            }
        }
        public double GBPMailOrder
        {
            get
            {
                return _GBPMailOrder;
            }

            set
            {
                _GBPMailOrder = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(GBPMailOrder)));
            }
        }
        public double GBPCityLedger
        {
            get
            {
                return _GBPCityLedger;
            }

            set
            {
                _GBPCityLedger = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(GBPCityLedger)));
            }
        }
        #endregion
    }
    /// <summary>
    /// Represents one named group of transaction rows. The group is itself the list of its rows, so
    /// a binding can enumerate it directly and read its name from GrupAd.
    /// </summary>
    public class KasaOdemeGrup : List<KasaIslemModel>
    {
        /// <summary>
        /// The List&lt;T&gt;(IEnumerable) base constructor copies the items. Later changes to pList
        /// therefore do not affect the group.
        /// </summary>
        public KasaOdemeGrup(string pKasaIslemGrup, List<KasaIslemModel> pList) : base(pList)
        {
            GrupAd = pKasaIslemGrup;
        }
        public string GrupAd { get; set; }
        /// <summary>
        /// Returns this same instance rather than a copy, so adding or removing items through it
        /// changes the group itself.
        /// </summary>
        public List<KasaIslemModel> RaporHareketler => this;
    }
}
