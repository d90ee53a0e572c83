/*
 * Maps IS_EMIR_TIP. The audit user ids are non-nullable ints while their dates are nullable, so a
 * row may lack a date but never a user id. A new instance saves 0 for each id unless set.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models
{
    [Table("IS_EMIR_TIP")]
    public class IsEmirTip
    {
        [Key]
        [Column("IS_EMIR_TIP_ID")]
        public int IsEmirTipId { get; set; }
        [Column("IS_EMIR_TIP_AD")]
        public string? IsEmirTipAd { get; set; }
        [Column("KAYIT_YAPAN_ID")]
        public int KayitYapanId { get; set; }
        [Column("KAYIT_TARIH")]
        public DateTime? KayitTarih { get; set; }
        [Column("DUZELTME_YAPAN_ID")]
        public int DuzeltmeYapanId { get; set; }
        [Column("DUZELTME_TARIH")]
        public DateTime? DuzeltmeTarih { get; set; }
        [Column("ODA_TEMIZLIK_MI")]
        public bool OdaTemizlikMi { get; set; }
    }
}
