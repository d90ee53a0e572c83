/*
 * Maps one row of CINSIYET_TIP to an object with an integer key, a code, a name and four nullable
 * KAYIT and DUZELTME columns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models
{
    [Table("CINSIYET_TIP")]
    public class CinsiyetTip
    {
        [Key]
        [Column("CINSIYET_TIP_ID")]
        public int CinsiyetTipId { get; set; }

        /// <summary>
        /// CINSIYET_KOD and CINSIYET_TIP_AD are declared without ?, unlike the nullable strings
        /// elsewhere, which marks them as expected to be present.
        /// </summary>
        [Column("CINSIYET_KOD")]
        public string CinsiyetKod { get; set; }

        [Column("CINSIYET_TIP_AD")]
        public string CinsiyetTipAd { get; set; }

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
