/*
 * Maps each row of the FATURA table to a Fatura object through
 * System.ComponentModel.DataAnnotations attributes. Table names the table, each Column ties a
 * property to its column, and Key marks FATURA_ID as the primary key. The class holds only
 * auto-properties with no logic, so values are stored and read back exactly as set. Other rows are
 * referenced through plain integer columns such as FOLYO_IDX and REZERVASYON_IDX. No navigation
 * property is declared for them, so reaching a referenced row takes a separate query or an
 * explicit join.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models
{
    /// <summary>
    /// The string in each Column attribute decides which column is read, not the property name. A
    /// property can be renamed freely, but editing the string points it at another column or breaks
    /// the mapping.
    /// </summary>
    [Table("FATURA")]
    public class Fatura
    {
        /// <summary>
        /// FaturaId is a non-nullable int, so a new instance starts with 0 until a key value is
        /// assigned.
        /// </summary>
        [Key]
        [Column("FATURA_ID")]
        public int FaturaId { get; set; }

        [Column("FATURA_SERI_NO")]
        public string? FaturaSeriNo { get; set; }  

        /// <summary>
        /// FaturaNo is long? rather than int, so it can hold values beyond 2,147,483,647, and null
        /// means no number is stored.
        /// </summary>
        [Column("FATURA_NO")]
        public long? FaturaNo { get; set; }  

        [Column("FATURA_TIP_IDX")]
        public int? FaturaTipIdx { get; set; }  

        [Column("FOLYO_IDX")]
        public int? FolyoIdx { get; set; }  

        [Column("FATURA_AD")]
        public string? FaturaAd { get; set; }  

        [Column("SIRKET_IDX")]
        public int? SirketIdx { get; set; }  

        [Column("MUSTERI_IDX")]
        public int? MusteriIdx { get; set; }  

        [Column("OTEL_TARIH")]
        public DateTime? OtelTarih { get; set; } 

        [Column("REZERVASYON_IDX")]
        public int? RezervasyonIdx { get; set; } 

        [Column("ODEME_GUN")]
        public int? OdemeGun { get; set; } 

        [Column("ISKONTO_ORAN1")]
        public double? IskontoOran1 { get; set; } 

        [Column("ISKONTO_ORAN2")]
        public double? IskontoOran2 { get; set; } 

        [Column("MASRAF_ORAN1")]
        public double? MasrafOran1 { get; set; } 

        [Column("KDV_TUTAR")]
        public double? KdvTutar { get; set; } 

        [Column("MASRAF_ORAN2")]
        public double? MasrafOran2 { get; set; } 

        [Column("MASRAF_TUTAR")]
        public double? MasrafTutar { get; set; } 

        [Column("ISKONTO_TUTAR")]
        public double? IskontoTutar { get; set; } 

        [Column("VERGI_DAIRE")]
        public string? VergiDaire { get; set; } 

        [Column("VERGI_NO")]
        public string? VergiNo { get; set; } 

        [Column("ADRES")]
        public string? Adres { get; set; }  

        [Column("ADISYON_IDX")]
        public int? AdisyonIdx { get; set; }  

        [Column("KAYIT_YAPAN_ID")]
        public int? KayitYapanId { get; set; } 

        [Column("KAYIT_TARIH")]
        public DateTime? KayitTarih { get; set; } 

        [Column("DUZELTME_YAPAN_ID")]
        public int? DuzeltmeYapanId { get; set; } 

        [Column("DUZELTME_TARIH")]
        public DateTime? DuzeltmeTarih { get; set; } 

        [Column("YAZILDI")]
        public bool? Yazildi { get; set; }  

        /// <summary>
        /// Iptal is a plain bool, as are AktarildiMi and the E_FATURA, E_ARSIV and entegrator
        /// flags. A new object starts false, and saving writes false unless the flag is set. The
        /// bool? columns such as YAZILDI and FIS_MI can also hold null.
        /// </summary>
        [Column("IPTAL")]
        public bool Iptal { get; set; }  

        [Column("IPTAL_KULLANICI_IDX")]
        public int? IptalKullaniciIdx { get; set; } 

        [Column("IPTAL_TARIH")]
        public DateTime? IptalTarih { get; set; }  

        /// <summary>
        /// The number-suffixed KDV_TUTAR columns, and the matching KDV_MATRAH group below, are
        /// fixed properties. Supporting another suffix needs both a new property and a new column.
        /// </summary>
        [Column("KDV_TUTAR1")]
        public double? KdvTutar1 { get; set; } 

        [Column("KDV_TUTAR8")]
        public double? KdvTutar8 { get; set; } 

        [Column("KDV_TUTAR18")]
        public double? KdvTutar18 { get; set; }

        [Column("FATURA_POSTA_ADRESI")]
        public string? FaturaPostaAdresi { get; set; }  

        [Column("AKTARILDI_MI")]
        public bool AktarildiMi { get; set; }  

        [Column("FATURA_ACIKLAMA")]
        public string? FaturaAciklama { get; set; } 

        [Column("KDV_MATRAH1")]
        public double? KdvMatrah1 { get; set; } 

        [Column("KDV_MATRAH8")]
        public double? KdvMatrah8 { get; set; } 

        [Column("KDV_MATRAH18")]
        public double? KdvMatrah18 { get; set; } 

        [Column("FATURA_ACIKLAMA2")]
        public string? FaturaAciklama2 { get; set; } 

        [Column("FATURA_DOVIZ_IDX")]
        public int? FaturaDovizIdx { get; set; } 

        [Column("FATURA_DOVIZ_TUTAR")]
        public double? FaturaDovizTutar { get; set; } 

        [Column("FATURA_DOVIZ_KUR")]
        public double? FaturaDovizKur { get; set; } 

        [Column("E_FATURA_MI")]
        public bool EFaturaMi { get; set; } 

        [Column("ACENTA_KARSI_NO")]
        public string? AcentaKarsiNo { get; set; } 

        [Column("ILK_MUSTERI_AD_SOYAD")]
        public string? IlkMusteriAdSoyad { get; set; } 

        [Column("E_ARSIV_MI")]
        public bool EArsivMi { get; set; } 

        /// <summary>
        /// EntegratoreGonderildiMi, EntegratorCevap and EntegratoreGonderimTarih are independent
        /// columns. Nothing here keeps the flag, the response text and the date in step, so code
        /// that sets one must set the others.
        /// </summary>
        [Column("ENTEGRATORE_GONDERILDI_MI")]
        public bool EntegratoreGonderildiMi { get; set; } 

        [Column("ENTEGRATOR_CEVAP")]
        public string? EntegratorCevap { get; set; } 

        [Column("ENTEGRATORE_GONDERIM_TARIH")]
        public DateTime? EntegratoreGonderimTarih { get; set; } 

        [Column("E_FATURA_KAPANDI")]
        public bool EFaturaKapandi { get; set; } 

        [Column("E_FATURA_BASARILI")]
        public bool EFaturaBasarili { get; set; } 

        [Column("FATURA_EMAIL")]
        public string? FaturaEmail { get; set; } 

        [Column("OKC_ADISYON_ODEME_IDX")]
        public int? OkcAdisyonOdemeIdx { get; set; } 

        [Column("FIS_MI")]
        public bool? FisMi { get; set; } 

        [Column("KV_TUTAR")]
        public double? KvTutar { get; set; } 
    }
}
