/*
 * Maps ISTEK_TIP to an int key plus a nullable name and nullable audit columns. Only the key is
 * required, so a new instance carries null in everything else until set.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models
{
    [Table("ISTEK_TIP")]
    public class IstekTip
    {
        [Key]
        [Column("ISTEK_TIP_ID")]
        public int IstekTipId { get; set; }
        [Column("ISTEK_TIP_AD")]
        public string? IstekTipAd { get; set; }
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
