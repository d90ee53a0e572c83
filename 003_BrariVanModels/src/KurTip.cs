/*
 * Maps the KUR_TIP table with a key and otherwise only nullable columns, so any field besides
 * KurTipId may be null on a loaded row.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models

{
    [Table("KUR_TIP")]
    public class KurTip
    {
        [Key]
        [Column("KUR_TIP_ID")]
        public int KurTipId { get; set; } 

        /// <summary>
        /// Both the name and the code are optional here, whereas KimlikTip and KrediTip require
        /// theirs.
        /// </summary>
        [Column("KUR_TIP_AD")]
        public string? KurTipAd { get; set; } 

        [Column("KUR_TIP_KOD")]
        public string? KurTipKod { get; set; } 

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
