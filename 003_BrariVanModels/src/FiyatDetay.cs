/*
 * Maps FIYAT_DETAY rows to FiyatDetay objects, each tied to one Fiyat through FIYAT_IDX and
 * carrying per-row price columns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models
{
    [Table("FIYAT_DETAY")]
    public class FiyatDetay
    {
        [Key]
        [Column("FIYAT_DETAY_ID")]
        public int FiyatDetayId { get; set; }

        /// <summary>
        /// FiyatIdx is non-nullable, so every detail row must point to a Fiyat. A new object holds
        /// 0 until the value is set, or until the mapper fills it from an assigned Fiyat navigation
        /// when saving.
        /// </summary>
        [Column("FIYAT_IDX")]
        public int FiyatIdx { get; set; }

        [Column("ODA_TIP_IDX")]
        public int? OdaTipIdx { get; set; }

        [Column("KISI_ADET")]
        public int? KisiAdet { get; set; }

        [Column("YETISKIN_FIYAT")]
        public double? YetiskinFiyat { get; set; }

        [Column("BEBEK_FIYAT")]
        public double? BebekFiyat { get; set; }

        [Column("COCUK1_FIYAT")]
        public double? Cocuk1Fiyat { get; set; }

        [Column("COCUK2_FIYAT")]
        public double? Cocuk2Fiyat { get; set; }

        [Column("COCUK3_FIYAT")]
        public double? Cocuk3Fiyat { get; set; }

        /// <summary>
        /// YasliFiyat is float? while the other prices are double?, so arithmetic that mixes them
        /// widens to double.
        /// </summary>
        [Column("YASLI_FIYAT")]
        public float? YasliFiyat { get; set; }

        [Column("KAYIT_YAPAN_ID")]
        public int? KayitYapanId { get; set; }

        [Column("KAYIT_TARIH")]
        public DateTime? KayitTarih { get; set; }

        [Column("DUZELTME_YAPAN_ID")]
        public int? DuzeltmeYapanId { get; set; }

        [Column("DUZELTME_TARIH")]
        public DateTime? DuzeltmeTarih { get; set; }

        // Navigation property for foreign key
        [ForeignKey("FiyatIdx")]
        public virtual Fiyat Fiyat { get; set; }
    }
}
