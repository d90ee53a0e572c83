/*
 * Maps one row of the POSTING table to an Entity Framework entity that carries data only. Each
 * property is bound to a column by its Column attribute, and PostingId is the key. Most index
 * columns are nullable ints, while the amounts, the flags and the two dates without a question
 * mark are required value types. Only AdisyonOdemeIdx and SirketHareketIdx are paired with
 * navigation properties.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace BrariVan.Models
{
    /// <summary>
    /// The Table attribute fixes the mapped table name, so renaming the class does not change which
    /// table is read or written.
    /// </summary>
    [Table("POSTING")]
    public class Posting
    {
        /// <summary>
        /// By EF Core convention, an int key with no other configuration is generated by the store
        /// on insert. A new instance can be added with PostingId at 0 and holds the generated value
        /// after SaveChanges.
        /// </summary>
        [Key]
        [Column("POSTING_ID")]
        public int PostingId { get; set; }

        [Column("REF_POSTING_IDX")]
        public int? RefPostingIdx { get; set; }

        [Column("POSTING_TIP_IDX")]
        public int? PostingTipIdx { get; set; }

        [Column("FOLYO_IDX")]
        public int? FolyoIdx { get; set; }

        [Column("REF_FOLYO_IDX")]
        public int? RefFolyoIdx { get; set; }

        /// <summary>
        /// This DateTime is not nullable, so it is saved as DateTime.MinValue if never assigned,
        /// and a NULL in this column makes reading the row throw.
        /// </summary>
        [Column("OTEL_TARIH_POSTING")]
        public DateTime OtelTarihPosting { get; set; }

        [Column("HESAP_IDX")]
        public int? HesapIdx { get; set; }

        [Column("BELGE_NO")]
        public string? BelgeNo { get; set; }

        [Column("ISKONTO_ORAN")]
        public double? IskontoOran { get; set; }

        [Column("SERVIS_NOKTA_IDX")]
        public int? ServisNoktaIdx { get; set; }

        [Column("KONAKLAMA_MUSTERI_IDX")]
        public int? KonaklamaMusteriIdx { get; set; }

        [Column("POSTING_ACIKLAMA")]
        public string? PostingAciklama { get; set; }

        /// <summary>
        /// Adet, DovizTutar, Tutar and Kur are plain value types, so an unset value is saved as 0
        /// rather than NULL.
        /// </summary>
        [Column("ADET")]
        public int Adet { get; set; }

        [Column("DOVIZ_IDX")]
        public int? DovizIdx { get; set; }

        [Column("DOVIZ_TUTAR")]
        public double DovizTutar { get; set; }

        /// <summary>
        /// A bool without a question mark is saved as false when unset. Of the flags here, only
        /// BreakdownMi can hold NULL.
        /// </summary>
        [Column("BORC_ALACAK")]
        public bool BorcAlacak { get; set; }

        [Column("FATURA_IDX")]
        public int? FaturaIdx { get; set; }

        [Column("FATURALANDI")]
        public bool Faturalandi { get; set; }

        [Column("TUTAR")]
        public double Tutar { get; set; }

        [Column("POSTING_IPTAL_SEBEP_IDX")]
        public int? PostingIptalSebepIdx { get; set; }

        [Column("IPTAL")]
        public bool Iptal { get; set; }

        [Column("KONAKLAMA_FIYAT_IDX")]
        public int? KonaklamaFiyatIdx { get; set; }

        [Column("POSTING_KAYNAK_IDX")]
        public int? PostingKaynakIdx { get; set; }

        [Column("KAYIT_YAPAN_ID")]
        public int? KayitYapanId { get; set; }

        /// <summary>
        /// KayitTarih is required, while DuzeltmeTarih below may be null.
        /// </summary>
        [Column("KAYIT_TARIH")]
        public DateTime KayitTarih { get; set; }

        [Column("DUZELTME_YAPAN_ID")]
        public int? DuzeltmeYapanId { get; set; }

        [Column("DUZELTME_TARIH")]
        public DateTime? DuzeltmeTarih { get; set; }

        [Column("KUR")]
        public double Kur { get; set; }

        [Column("ADISYON_ODEME_IDX")]
        public int? AdisyonOdemeIdx { get; set; }

        [Column("SIRKET_HAREKET_IDX")]
        public int? SirketHareketIdx { get; set; }

        [Column("KDV_TUTAR")]
        public double? KdvTutar { get; set; }

        [Column("KV_TUTAR")]
        public double? KvTutar { get; set; }

        [Column("POSTING_KV_ORAN")]
        public double? PostingKvOran { get; set; }

        [Column("KDV_ORAN")]
        public double? KdvOran { get; set; }

        [Column("BREAKDOWN_MI")]
        public bool? BreakdownMi { get; set; }

        [Column("AKTARILDI_MI")]
        public bool AktarildiMi { get; set; }

        [Column("POSTING_MUSTERI_IDX")]
        public int? PostingMusteriIdx { get; set; }

        [Column("ERKEN_ODEME_MI")]
        public bool ErkenOdemeMi { get; set; }

        [Column("OTOMATIK_POSTING_IDX")]
        public int? OtomatikPostingIdx { get; set; }

        [Column("TERS_KAYIT_MI")]
        public bool TersKayitMi { get; set; }

        [Column("MUSTERI_UYELIK_IDX")]
        public int? MusteriUyelikIdx { get; set; }

        [Column("IPTV_HAREKET_IDX")]
        public int? IptvHareketIdx { get; set; }

        [Column("REZERVASYON_OZEL_ISTEK_IDX")]
        public int? RezervasyonOzelIstekIdx { get; set; }

        [Column("POS_REZERVASYON_IDX")]
        public int? PosRezervasyonIdx { get; set; }

        [Column("AUDIT_ODALAR_IDX")]
        public int? AuditOdalarIdx { get; set; }     

        [Column("BILEKLIK_IDX")]
        public int? BileklikIdx { get; set; }


        /// <summary>
        /// The ForeignKey attribute names the nullable AdisyonOdemeIdx, which makes the
        /// relationship optional: a null index leaves this navigation null. Because it is virtual,
        /// lazy-loading proxies can fill it when they are enabled. Otherwise it is filled only when
        /// loaded, for example with Include.
        /// </summary>
        [ForeignKey("AdisyonOdemeIdx")]
        public virtual AdisyonOdeme? AdisyonOdeme { get; set; }

        /// <summary>
        /// This follows the same optional pattern as AdisyonOdeme, keyed by SirketHareketIdx.
        /// </summary>
        [ForeignKey("SirketHareketIdx")]
        public virtual SirketHareket? SirketHareket { get; set; }
    }
}
