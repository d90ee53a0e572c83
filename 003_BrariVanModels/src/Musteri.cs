/*
 * Maps MUSTERI rows into one wide, flat record of mostly nullable columns, plus one navigation to
 * Ulke resolved through UlkeIdx and one flag that is not stored. Each *_IDX column is a plain
 * int?; only ULKE_IDX is linked to an entity here, and the others stay bare numbers.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models
{
	[Table("MUSTERI")]
	public class Musteri
	{
		/// <summary>
		/// The key is int? rather than int, so an object built in code has a null id until one is
		/// assigned.
		/// </summary>
		[Key] [Column("MUSTERI_ID")]
		public int? MusteriId { get; set; }
		[Column("MUSTERI_AD")]
		public string? MusteriAd { get; set; }
		[Column("MUSTERI_SOYAD")]
		public string? MusteriSoyad { get; set; }
		[Column("DOGUM_TARIH")]
		public DateTime? DogumTarih { get; set; }
		[Column("MEDENI_HAL_TIP_IDX")]
		public int? MedeniHalTipIdx { get; set; }
		[Column("CINSIYET_TIP_IDX")]
		public int? CinsiyetTipIdx { get; set; }
		[Column("BABA_AD")]
		public string? BabaAd { get; set; }
		[Column("ANNE_AD")]
		public string? AnneAd { get; set; }
		[Column("DOGUM_YER")]
		public string? DogumYer { get; set; }
		[Column("KREDI_TIP_IDX")]
		public int? KrediTipIdx { get; set; }
		[Column("UNVAN_IDX")]
		public int? UnvanIdx { get; set; }
		[Column("ULKE_IDX")]
		public int? UlkeIdx { get; set; }
		[Column("PLAKA")]
		public string? Plaka { get; set; }
		[Column("TC_KIMLIK_NO")]
		public string? TcKimlikNo { get; set; }
		[Column("KIMLIK_TIP_IDX")]
		public int? KimlikTipIdx { get; set; }
		[Column("KIMLIK_NO")]
		public string? KimlikNo { get; set; }
		[Column("KAN_GRUP_TIP_IDX")]
		public int? KanGrupTipIdx { get; set; }
		/// <summary>
		/// The NC_ columns form one group: a date, place text and numbers kept as strings, with
		/// NcIlIdx and NcIlceIdx as the only integer ids among them.
		/// </summary>
		[Column("NC_VERILIS_TARIH")]
		public DateTime? NcVerilisTarih { get; set; }
		[Column("NC_VERILDIGI_YER")]
		public string? NcVerildigiYer { get; set; }
		[Column("NC_IL_IDX")]
		public int? NcIlIdx { get; set; }
		[Column("NC_ILCE_IDX")]
		public int? NcIlceIdx { get; set; }
		[Column("NC_MAHALLE")]
		public string? NcMahalle { get; set; }
		[Column("NC_AILE_SIRA_NO")]
		public string? NcAileSiraNo { get; set; }
		[Column("NC_CILT_NO")]
		public string? NcCiltNo { get; set; }
		[Column("NC_SIRA_NO")]
		public string? NcSiraNo { get; set; }
		[Column("DIL_IDX")]
		public int? DilIdx { get; set; }
		[Column("VIP_TIP_IDX")]
		public int? VipTipIdx { get; set; }
		[Column("DOVIZ_IDX")]
		public int? DovizIdx { get; set; }
		[Column("EVLILIK_TARIH")]
		public DateTime? EvlilikTarih { get; set; }
		/// <summary>
		/// This flag and the bool? flags below can be null, which is distinct from false, so
		/// reading .Value throws when the column was NULL.
		/// </summary>
		[Column("SUREKLI_MUSTERI")]
		public bool? SurekliMusteri { get; set; }
		[Column("BILGILENDIRME_TIP_IDX")]
		public int? BilgilendirmeTipIdx { get; set; }
		[Column("KAYIT_YAPAN_ID")]
		public int? KayitYapanId { get; set; }
		[Column("KAYIT_TARIH")]
		public DateTime? KayitTarih { get; set; }
		[Column("DUZELTME_YAPAN_ID")]
		public int? DuzeltmeYapanId { get; set; }
		[Column("DUZELTME_TARIH")]
		public DateTime? DuzeltmeTarih { get; set; }
		[Column("EMAIL_BILGILENDIRME")]
		public bool? EmailBilgilendirme { get; set; }
		[Column("IKAMET_ADRES")]
		public string? IkametAdres { get; set; }
		[Column("VERGI_DAIRESI")]
		public string? VergiDairesi { get; set; }
		[Column("VERGI_NO")]
		public string? VergiNo { get; set; }
		[Column("MUSTERI_ENTEGRASYON_KOD")]
		public string? MusteriEntegrasyonKod { get; set; }
		[Column("KREDI_TIP_ACIKLAMA")]
		public string? KrediTipAciklama { get; set; }
		[Column("UYELIK_VAR_MI")]
		public bool? UyelikVarMi { get; set; }
		[Column("TELEFON_BILGILENDIRME")]
		public bool? TelefonBilgilendirme { get; set; }
		[Column("PROMOSYON_BILGILENDIRME")]
		public bool? PromosyonBilgilendirme { get; set; }
		/// <summary>
		/// Each of the three phone strings has a matching *_SMS_GONDER bool? further down; number
		/// and flag are separate columns, so either can be set without the other.
		/// </summary>
		[Column("ANNE_TEL")]
		public string? AnneTel { get; set; }
		[Column("BABA_TEL")]
		public string? BabaTel { get; set; }
		[Column("SMS_SERVIS_TEL")]
		public string? SmsServisTel { get; set; }
		[Column("OKUL")]
		public string? Okul { get; set; }
		[Column("BOLUM")]
		public string? Bolum { get; set; }
		[Column("SINIF")]
		public string? Sinif { get; set; }
		[Column("OGRENCI_TEL")]
		public string? OgrenciTel { get; set; }
		[Column("SMS_AD_SOYAD")]
		public string? SmsAdSoyad { get; set; }
		[Column("KAT_PLAN_RAPOR_EK")]
		public string? KatPlanRaporEk { get; set; }
		[Column("ANNE_TEL_SMS_GONDER")]
		public bool? AnneTelSmsGonder { get; set; }
		[Column("BABA_TEL_SMS_GONDER")]
		public bool? BabaTelSmsGonder { get; set; }
		[Column("OGRENCI_TEL_SMS_GONDER")]
		public bool? OgrenciTelSmsGonder { get; set; }
		/// <summary>
		/// ForeignKey names UlkeIdx as the column behind this navigation; because UlkeIdx is
		/// nullable, the link is optional and Ulke can be null. Being virtual lets a lazy-loading
		/// proxy override it if one is configured.
		/// </summary>
		[ForeignKey("UlkeIdx")]
		public virtual Ulke Ulke { get; set; }
		/// <summary>
		/// NotMapped keeps Checkin out of the table; the initializer runs for every constructed
		/// instance, loaded ones included, so it reads true until code changes it.
		/// </summary>
		[NotMapped]
		public bool Checkin { get; set; } = true;
	}
}
