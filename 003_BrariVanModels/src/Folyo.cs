/*
 * Maps FOLYO table rows to Folyo objects keyed by FOLYO_ID. FOLYO_NO_1, FOLYO_TIP_IDX and
 * OTEL_TARIH are value types without ?, so they always hold a value, and every other column is
 * optional. State flags such as KAPANDI and FATURALANDI sit in separate nullable columns, each
 * with its own date and user columns. The class keeps no link between a flag and its related
 * columns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models
{
    [Table("FOLYO")]
    public class Folyo
    {
        [Key]
        [Column("FOLYO_ID")]
        public int FolyoId { get; set; }

        [Column("FOLYO_NO_1")]
        public int FolyoNo1 { get; set; }

        [Column("FOLYO_NO_2")]
        public string? FolyoNo2 { get; set; }

        [Column("FOLYO_TIP_IDX")]
        public int FolyoTipIdx { get; set; }

        /// <summary>
        /// OtelTarih is a non-nullable DateTime, so when unset it holds DateTime.MinValue rather
        /// than null. That value is what gets written if it is not assigned.
        /// </summary>
        [Column("OTEL_TARIH")]
        public DateTime OtelTarih { get; set; }

        [Column("DESK_CHECKOUT_TARIH")]
        public DateTime? DeskCheckoutTarih { get; set; }

        [Column("REZERVASYON_IDX")]
        public int? RezervasyonIdx { get; set; }

        [Column("SIRKET_IDX")]
        public int? SirketIdx { get; set; }

        [Column("SOB_IDX")]
        public int? SobIdx { get; set; }

        [Column("ODEME_TIP_IDX")]
        public int? OdemeTipIdx { get; set; }

        [Column("KREDI_TIP_IDX")]
        public int? KrediTipIdx { get; set; }

        [Column("KONAKLAMA_FIYAT_IDX")]
        public int? KonaklamaFiyatIdx { get; set; }

        [Column("KONAKLAMA_MUSTERI_IDX")]
        public int? KonaklamaMusteriIdx { get; set; }

        [Column("FOLYO_ACIKLAMA")]
        public string? FolyoAciklama { get; set; }

        [Column("KAYIT_YAPAN_ID")]
        public int? KayitYapanId { get; set; }

        [Column("KAYIT_TARIH")]
        public DateTime? KayitTarih { get; set; }

        [Column("DUZELTME_YAPAN_ID")]
        public int? DuzeltmeYapanId { get; set; }

        [Column("DUZELTME_TARIH")]
        public DateTime? DuzeltmeTarih { get; set; }

        [Column("FOLYO_IPTAL_TIP_IDX")]
        public int? FolyoIptalTipIdx { get; set; }

        [Column("IPTAL_ACIKLAMA")]
        public string? IptalAciklama { get; set; }

        /// <summary>
        /// Kapandi is bool?, so null, false and true are three distinct states. A filter on Kapandi
        /// == false does not match rows where the column is null.
        /// </summary>
        [Column("KAPANDI")]
        public bool? Kapandi { get; set; }

        [Column("KAPANMA_TARIH")]
        public DateTime? KapanmaTarih { get; set; }

        [Column("KAPATAN_KULLANICI_IDX")]
        public int? KapatanKullaniciIdx { get; set; }

        [Column("FATURALANDI")]
        public bool? Faturalandi { get; set; }

        [Column("FATURALANMA_TARIH")]
        public DateTime? FaturalanmaTarih { get; set; }

        [Column("FATURALAYAN_KULLANICI_IDX")]
        public int? FaturalayanKullaniciIdx { get; set; }

        [Column("OTOMATIK_KAPANDI")]
        public bool? OtomatikKapandi { get; set; }

        [Column("FOLYO_MUSTERI_IDX")]
        public int? FolyoMusteriIdx { get; set; }

        [Column("FOLYO_REZERVASYON_ODA_IDX")]
        public int? FolyoRezervasyonOdaIdx { get; set; }

        /// <summary>
        /// BkRezervasyonIdx is a separate column from RezervasyonIdx above. Both are plain integers
        /// with no navigation property.
        /// </summary>
        [Column("BK_REZERVASYON_IDX")]
        public int? BkRezervasyonIdx { get; set; }

    }
}
