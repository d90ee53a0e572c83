/*
 * Carries one room's data in a flat view model with no mapping attributes; RoomRackVM gathers a
 * list of these in OdaItemler. Counts and ids that may be absent are int?, while flags are plain
 * bool and read false until set.
 */
using System;
using System.Collections.Generic;

namespace EvneRa.Models
{
    public class OdaItemVM
    {
        public string OdaNo { get; set; }
        public int? KalanKisiSayisi { get; set; }
        public bool DoluMu { get; set; }
        public int OdaDurum { get; set; }
        public string RezervasyonNo { get; set; }
        public string GrupAd { get; set; }
        public string AcenteAd { get; set; }
        public DateTime? GirisTarih { get; set; }
        public DateTime? CikisTarih { get; set; }
        public string OdaTipAd { get; set; }
        public bool BlokajVar { get; set; }
        public int OdaId { get; set; }
        public int? RezervasyonId { get; set; }
        public string MisafirAdSoyad { get; set; }
        public int? BlokajMusteriSayisi { get; set; }
        public bool ServisDisi { get; set; }
        public int? MesajSayisi { get; set; }
        /// <summary>
        /// Sira, Satir and Sutun are plain ints, so an item never given these values reads 0 in all
        /// three.
        /// </summary>
        public int Sira { get; set; }
        public int Satir { get; set; }
        public int Sutun { get; set; }
        public int? RezervasyonTipIdx { get; set; }
        public int? IstekSayisi { get; set; }
        public int? FiyatStatuTipIdx { get; set; }
        public int? YetiskinAdet { get; set; }
        public int? RezervasyonOdaIdx { get; set; }
        public int? KonaklamaId { get; set; }
        public string OdaGirisSaat { get; set; }
        public string PansiyonTipAd { get; set; }
        public int? IsEmirId { get; set; }
        public string IsTanim { get; set; }
        public DateTime? IsEmirKayitTarih { get; set; }
        public int? EmanetKasaHareketAdet { get; set; }
        public string OdaKod { get; set; }
        public int? SirketRenkNo { get; set; }
        public string OdaCikisSaat { get; set; }
        public bool DogumGunuKutlamasiVarMi { get; set; }
        public int? ToplamCocukAdet { get; set; }
        public bool OdaTemizleniyorMu { get; set; }
        public bool BorcuVarMi { get; set; }
        public bool VipVarMi { get; set; }

        public int? RezervasyonGrupId { get; set; }
        /// <summary>
        /// ArabaPlakalar is a single string, not a list like OdaOzellikler.
        /// </summary>
        public string ArabaPlakalar { get; set; }

        public string OdaKatAd { get; set; }

        public string OdaGrupAd { get; set; }

        public string OdaBlokAd { get; set; }
        public string AcentaKarsiNo { get; set; }
        public int? SirketId { get; set; }
        public string OdaMesaj { get; set; }
        public bool GirisEksikMi { get; set; }
        /// <summary>
        /// Not initialized, so it is null rather than empty until assigned, and code that iterates
        /// it must check for null first.
        /// </summary>
        public List<string> OdaOzellikler { get; set; }
    }
}
