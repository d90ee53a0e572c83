/*
 * Maps the KIMLIK_TIP table to a key, a required name and code, and audit columns that are all
 * nullable.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models

{
    [Table("KIMLIK_TIP")]
    public class KimlikTip
    {
        [Key]
        [Column("KIMLIK_TIP_ID")]
        public int KimlikTipId { get; set; } 

        [Column("KIMLIK_TIP_AD")]
        public string KimlikTipAd { get; set; } = null!;

        [Column("KIMLIK_KOD")]
        public string KimlikKod { get; set; } = null!;

        /// <summary>
        /// Because these four audit properties are nullable, rows with no recorded creator or
        /// editor still load.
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
