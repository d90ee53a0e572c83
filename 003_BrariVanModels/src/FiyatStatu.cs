/*
 * Maps FIYAT_STATU rows to FiyatStatu objects keyed by FIYAT_STATU_ID. The type index and name are
 * declared without ?, while the four audit columns are optional.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models
{
    [Table("FIYAT_STATU")]
    public class FiyatStatu
    {
        [Key]
        [Column("FIYAT_STATU_ID")]
        public int FiyatStatuId { get; set; }

        /// <summary>
        /// As a plain int, FiyatStatuTipIdx is 0 on a new object unless assigned.
        /// </summary>
        [Column("FIYAT_STATU_TIP_IDX")]
        public int FiyatStatuTipIdx { get; set; }

        [Column("FIYAT_STATU_AD")]
        public string FiyatStatuAd { get; set; }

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
