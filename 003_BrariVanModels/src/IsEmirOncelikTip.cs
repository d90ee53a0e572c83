/*
 * Maps IS_EMIR_ONCELIK_TIP with every member except the name non-nullable. A NULL in any audit
 * column cannot be read into these properties, and a new instance saves DateTime.MinValue dates
 * unless they are set.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models
{
    [Table("IS_EMIR_ONCELIK_TIP")]
    public class IsEmirOncelikTip
    {
        [Key]
        [Column("IS_EMIR_ONCELIK_TIP_ID")]
        public int IsEmirOncelikTipId { get; set; }
        [Column("IS_EMIR_ONCELIK_TIP_AD")]
        public string? IsEmirOncelikTipAd { get; set; }
        /// <summary>
        /// A value separate from the key, so ordering by it and ordering by the key can give
        /// different sequences.
        /// </summary>
        [Column("IS_EMIR_ONCELIK_DEGER")]
        public int IsEmirOncelikDeger { get; set; }
        [Column("KAYIT_YAPAN_ID")]
        public int KayitYapanId { get; set; }
        [Column("KAYIT_TARIH")]
        public DateTime KayitTarih { get; set; }
        [Column("DUZELTME_YAPAN_ID")]
        public int DuzeltmeYapanId { get; set; }
        [Column("DUZELTME_TARIH")]
        public DateTime DuzeltmeTarih { get; set; }
    }
}
