/*
 * Maps the KREDI_TIP table to a key, a required code and name, an integer limit and audit columns.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace BrariVan.Models
{
    [Table("KREDI_TIP")]
    public class KrediTip
    {
        [Key]
        [Column("KREDI_TIP_ID")]
        public int KrediTipId { get; set; } 

        [Column("KREDI_TIP_KOD")]
        public string KrediTipKod { get; set; } = null!;

        [Column("KREDI_TIP_AD")]
        public string KrediTipAd { get; set; } = null!;

        [Column("KREDI_TIP_LIMIT")]
        public int KrediTipLimit { get; set; } 

        [Column("KAYIT_YAPAN_ID")]
        public int KayitYapanId { get; set; } 

        [Column("KAYIT_TARIH")]
        public DateTime KayitTarih { get; set; } 

        /// <summary>
        /// These audit columns are named DUZENLEME rather than DUZELTME, and the property names
        /// follow, so they do not match DuzeltmeYapanId and DuzeltmeTarih on the other entities.
        /// </summary>
        [Column("DUZENLEME_YAPAN_ID")]
        public int DuzenlemeYapanId { get; set; } 

        [Column("DUZENLEME_TARIH")]
        public DateTime DuzenlemeTarih { get; set; } 
    }
}
