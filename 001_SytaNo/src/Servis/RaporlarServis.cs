/*
 * Client for the rapor controller's report actions, with one method per report, each returning the
 * typed result of a ServisBase call. AnaSayfaGetir builds a URL with GetURL and calls Getir; every
 * other method sends one payload with Gonder. Reports that take several arguments pack them into a
 * Tuple in parameter order, so the receiving action must read that order: start date, end date
 * and, where present, currency id. Single-date reports send the DateTime itself.
 */
using BrariVan.Models.ViewModel;
using SytaNo.Sabitler;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Tuple = System.Tuple;

namespace SytaNo.Servis
{
    public class RaporlarServis : ServisBase
    {
        /// <summary>
        /// The only method here that goes through GetURL and Getir and sends no payload.
        /// </summary>
        public async Task<AnaSayfaVM> AnaSayfaGetir()
        {
            string url = GetURL("rapor", "AnaSayfaGetir");
            return await Getir<AnaSayfaVM>(url);
        }

         
        public async Task<GunlukDengeModel> GunlukDengeGetir(DateTime pTarih)
        {
            return await Gonder<DateTime, GunlukDengeModel>("rapor", "GunlukDengeGetir", pTarih);
        }

        public async Task<AktifFolyoModel> AktifFolyoGetir(DateTime pTarih)
        {
            return await Gonder<DateTime, AktifFolyoModel>("rapor", "AktifFolyoGetir", pTarih);
        }


        public async Task<OdaFiyatListesiModel> OdaFiyatListesiGetir(DateTime pTarih)
        {
            return await Gonder<DateTime, OdaFiyatListesiModel>("rapor", "OdaFiyatListesiGetir", pTarih);
        }



        public async Task<List<GunlukDetayliDengeModel>> GunlukDetayliDengeGetir(DateTime pTarih)
        {
            return await Gonder<DateTime, List<GunlukDetayliDengeModel>>("rapor", "GunlukDetayliDengeGetir", pTarih);
        }
     

        /// <summary>
        /// Packs the range and currency into one tuple as Item1 to Item3, because Gonder sends a
        /// single object.
        /// </summary>
        public async Task<List<FlashHareketModel>> FlashHareketGetir(DateTime pTarih, DateTime pTarih2, int pDovizId)
        {
             
            Tuple<DateTime, DateTime, int> t = new Tuple<DateTime, DateTime, int>(pTarih, pTarih2, pDovizId);
             
            return await Gonder<Tuple<DateTime, DateTime, int>, List<FlashHareketModel>>("rapor", "FlashHareketGetir", t);
        }

        public async Task<List<HarcamalarModel>> HarcamalarGetir(DateTime pTarih, DateTime pTarih2, int pDovizId)
        {
            Tuple<DateTime, DateTime, int> t = new Tuple<DateTime, DateTime, int>(pTarih, pTarih2, pDovizId);
             
            return await Gonder<Tuple<DateTime, DateTime, int>, List<HarcamalarModel>>("rapor", "HarcamalarGetir", t);
        }

        /// <summary>
        /// Has the same shape as the three-argument reports but no currency, so the tuple holds two
        /// items.
        /// </summary>
        public async Task<List<ForecastModel>> ForecastGetir(DateTime pTarih, DateTime pTarih2)
        {
            Tuple<DateTime, DateTime> t = new Tuple<DateTime, DateTime>(pTarih, pTarih2);
             
            return await Gonder<Tuple<DateTime, DateTime>, List<ForecastModel>>("rapor", "ForecastGetir", t);
        }

        /// <summary>
        /// DetayliForecastGelirBinding calls this with RaporTarih, RaporTarih2 and
        /// SeciliDoviz.DovizId. The rows come back ungrouped, and the binding groups them by Sira.
        /// </summary>
        public async Task<List<DetayliForecastGelirModel>> DetayliForecastGelirGetir(DateTime pTarih, DateTime pTarih2, int pDovizId)
        { 
            Tuple<DateTime, DateTime, int> t = new Tuple<DateTime, DateTime, int>(pTarih, pTarih2, pDovizId);
             
            return await Gonder<Tuple<DateTime, DateTime, int>, List<DetayliForecastGelirModel>>("rapor", "DetayliForecastGelirGetir", t);
        }

        /// <summary>
        /// Sends the string "1" as its payload and returns the result as a list of
        /// BrariVan.Models.Doviz.
        /// </summary>
        public async Task<List<BrariVan.Models.Doviz>> DovizlerGetir()
        {
            return await Gonder<string, List<BrariVan.Models.Doviz>>("rapor", "DovizlerGetir", "1");
        }

        public async Task<List<MuhasebeKasaModel>> MuhasebeKasaGetir()            
        {
            return await Gonder<string, List<MuhasebeKasaModel>>("rapor", "MuhasebeKasaGetir", string.Empty);
        }

        /// <summary>
        /// Sends only the range, as a two-item tuple in start, end order.
        /// </summary>
        public async Task<List<RezervasyonListesiModel>> RezervasyonListesiGetir(DateTime pTarih, DateTime pTarih2)
        {
            Tuple<DateTime, DateTime> t = new Tuple<DateTime, DateTime>(pTarih, pTarih2);
             
            return await Gonder<Tuple<DateTime, DateTime>, List<RezervasyonListesiModel>>("rapor", "RezervasyonListesiGetir", t);
        }

        public async Task<List<GeleceklerModel>> GeleceklerListesiGetir(DateTime pTarih)
        {
            return await Gonder<DateTime, List<GeleceklerModel>>("rapor", "GeleceklerListesiGetir", pTarih);
        }

        public async Task<List<GideceklerModel>> GideceklerGideceklerListesiGetir(DateTime pTarih)
        {
            return await Gonder<DateTime, List<GideceklerModel>>("rapor", "GideceklerGideceklerListesiGetir", pTarih);
        }

        public async Task<KasaRaporModel> KasaRaporGetir(DateTime pTarih)
        {
            return await Gonder<DateTime, KasaRaporModel>("rapor", "KasaRaporGetir", pTarih);
        }

        public async Task<IcerdekilerModel> IcerdekilerGetir(DateTime pTarih)
        {
            return await Gonder<DateTime, IcerdekilerModel>("rapor", "IcerdekilerGetir", pTarih);
        }

    }
}
