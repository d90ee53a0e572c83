/*
 * Three nested data classes with no logic form one check-in model. CheckinVM holds
 * reservation-level text fields, a list of RezervasyonOdaVM rooms, and lookup lists such as Iller,
 * Ilceler, Ulkeler and KimlikTipler. Each RezervasyonOdaVM carries its room, its dates, its head
 * counts and a list of RezervasyonMusteriVM. Each RezervasyonMusteriVM wraps one Musteri entity
 * together with the id of its reservation row.
 */
namespace BrariVan.Models
{
    public class CheckinVM
    {
        public int RezervasyonId { get; set; }
        public string SobAd { get; set; }
        public string OdemeTipKod { get; set; }
        public string SirketUnvan { get; set; }
        public string FiyatAd { get; set; }
        public string GirisNot { get; set; }
        public string KrediTipKod { get; set; }
        /// <summary>
        /// Misafirin Şu anki Grubunu Belirtir
        /// </summary>
        public string GrupAd { get; set; }
        public string AcentaKarsiNo { get; set; }
        public string OzelKod { get; set; }
        /// <summary>
        /// Each room carries its own guest list, so walking every guest means going through every
        /// room and then that room's RezervasyonMusteriler.
        /// </summary>
        public List<RezervasyonOdaVM> RezervasyonOdalar { get; set; }
        /// <summary>
        /// The lists from here down hold reference data rather than reservation data; they travel
        /// with the model as sets of choices.
        /// </summary>
        public List<Ilce> Ilceler { get; set; }
        public List<Il> Iller { get; set; }
        public List<CinsiyetTip> CinsiyetTipler { get; set; }
        public List<MedeniHalTip> MedeniHalTipler { get; set; }
        public List<Unvan> Unvanlar { get; set; }
        public List<KimlikTip> KimlikTipler { get; set; }
        public List<Ulke> Ulkeler { get; set; }
    }
    
    public class RezervasyonOdaVM
    {
        public int RezervasyonOdaId { get; set; }
        public int OdaId { get; set; }
        public string OdaNo { get; set; }
        public string OdaTipAd { get; set; }
        public DateTime GirisTarih { get; set; }
        public DateTime CikisTarih { get; set; }
        /// <summary>
        /// Kept apart from CikisTarih; nothing here keeps the two in step, so code that changes one
        /// must also set the other.
        /// </summary>
        public string CikisTarihString { get; set; }
        /// <summary>
        /// A per-room flag; as a bool it is false until something sets it.
        /// </summary>
        public bool Sec { get; set; }
        public int Kisi { get; set; }
        public List<RezervasyonMusteriVM> RezervasyonMusteriler { get; set; }
        /// <summary>
        /// Girilen Tarih Aralığında Blokaj Tarihlerinden birine denk geliyorsa bu oda pasif olacak
        /// </summary>
        public bool BlokajKilitliMi { get; set; }
        /// <summary>
        /// Head counts by category sit next to the total Kisi; no rule here ties their sum to Kisi.
        /// </summary>
        public int BebekAdet { get; set; }
        public int Cocuk1Adet { get; set; }
        public int Cocuk2Adet { get; set; }
        public int Cocuk3Adet { get; set; }
        public int YasliAdet { get; set; }
    }

    /// <summary>
    /// Links one Musteri to the reservation through RezervasyonMusteriId; Musteri may be null if it
    /// is never set.
    /// </summary>
    public class RezervasyonMusteriVM
    {
        public int RezervasyonMusteriId { get; set; }
        public Musteri Musteri { get; set; }
    }
}
