/*
 * Maps ADISYON_DETAY_GAR_PIS rows, the children that AdisyonDetay.AdisyonDetayGarPisler holds,
 * each tied to at most one AdisyonDetay.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace BrariVan.Models
{
    [Table("ADISYON_DETAY_GAR_PIS")]
    public class AdisyonDetayGarPis
    {
        [Key]
        [Column("ADISYON_DETAY_GAR_PIS_ID")]
        public int AdisyonDetayGarPisId { get; set; }

        /// <summary>
        /// Nullable, so a row can exist without a parent detail, and its AdisyonDetay navigation is
        /// then null.
        /// </summary>
        [Column("ADISYON_DETAY_IDX")]
        public int? AdisyonDetayIdx { get; set; }

        [Column("STOK_DETAY_IDX")]
        public int? StokDetayIdx { get; set; }

        [Column("IPTAL")]
        public bool Iptal { get; set; }

        [Column("KAYIT_YAPAN_ID")]
        public int? KayitYapanId { get; set; }

        [Column("KAYIT_TARIH")]
        public DateTime? KayitTarih { get; set; }

        [Column("DUZELTME_YAPAN_ID")]
        public int? DuzeltmeYapanId { get; set; }

        [Column("DUZELTME_TARIH")]
        public DateTime? DuzeltmeTarih { get; set; }

        [Column("DETAY_ADET")]
        public int DetayAdet { get; set; }

        [IgnoreDataMember]
        [ForeignKey("AdisyonDetayIdx")]
        public AdisyonDetay AdisyonDetay { get; set; }

        /// <summary>
        /// In memory only: it is never loaded from or saved to the table.
        /// </summary>
        [NotMapped]
        public string Aciklama { get; set; }

    }
}
