/*
 * Maps the MEDENI_HAL_TIP table to a key, an optional code, a required name and nullable audit
 * columns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models

{
    [Table("MEDENI_HAL_TIP")]
    public class MedeniHalTip
    {
        [Key]
        [Column("MEDENI_HAL_TIP_ID")]
        public int MedeniHalTipId { get; set; } 

        /// <summary>
        /// The code is nullable while the name is not, whereas KimlikTip requires both its name and
        /// its code.
        /// </summary>
        [Column("MEDENI_HAL_KOD")]
        public string? MedeniHalKod { get; set; } 

        [Column("MEDENI_HAL_TIP_AD")]
        public string MedeniHalTipAd { get; set; } = null!;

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
