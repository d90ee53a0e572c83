/*
 * Maps the ADISYON_DETAY_ACIKLAMA table as a flat record keyed by AdisyonDetayAciklamaId. Each row
 * holds a code, a name and the four audit columns, with no navigation properties to other
 * entities.
 */
using System;

namespace BrariVan.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("ADISYON_DETAY_ACIKLAMA")]
    public class AdisyonDetayAciklama
    {
        [Key]
        [Column("ADISYON_DETAY_ACIKLAMA_ID")]
        public int AdisyonDetayAciklamaId { get; set; }

        [Column("ADISYON_DETAY_ACIKLAMA_KOD")]
        public string AdisyonDetayAciklamaKod { get; set; }

        [Column("ADISYON_DETAY_ACIKLAMA_AD")]
        public string AdisyonDetayAciklamaAd { get; set; }

        /// <summary>
        /// The audit fields are nullable and nothing here fills them, so they stay null unless code
        /// sets them.
        /// </summary>
        [Column("KAYIT_YAPAN_ID")]
        public int? KayitYapanId { get; set; }

        [Column("KAYIT_TARIH")]
        public DateTime? KayitTarih { get; set; }

        [Column("DUZELTME_YAPAN_ID")]
        public int? DuzeltmeYapanId { get; set; }

        [Column("DUZELTME_TARIH")]
        public DateTime? DuzeltmeTarih { get; set; }
    }
}
