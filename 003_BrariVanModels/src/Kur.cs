/*
 * Maps the KUR table: for a date and a DovizIdx it stores up to four optional decimal values,
 * audit columns and a ManuelMi flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models
{
    [Table("KUR")]
    public class Kur
    {
        [Key]
        [Column("KUR_ID")]
        public int KurId { get; set; } 

        [Column("TARIH")]
        public DateTime Tarih { get; set; } 

        /// <summary>
        /// DovizIdx is required here but nullable in KasaHareket, and no navigation property is
        /// declared for it.
        /// </summary>
        [Column("DOVIZ_IDX")]
        public int DovizIdx { get; set; } 

        /// <summary>
        /// The four values are decimal?, so each one may be missing on its own, and code that reads
        /// them has to handle null.
        /// </summary>
        [Column("ALIS")]
        public decimal? Alis { get; set; } 

        [Column("SATIS")]
        public decimal? Satis { get; set; } 

        [Column("SATIS_NOKTASI")]
        public decimal? SatisNoktasi { get; set; } 

        [Column("YIYECEK_ICECEK")]
        public decimal? YiyecekIcecek { get; set; } 

        [Column("KAYIT_YAPAN_ID")]
        public int? KayitYapanId { get; set; } 

        [Column("KAYIT_TARIH")]
        public DateTime? KayitTarih { get; set; } 

        [Column("DUZELTME_YAPAN_ID")]
        public int? DuzeltmeYapanId { get; set; } 

        [Column("DUZELTME_TARIH")]
        public DateTime? DuzeltmeTarih { get; set; } 

        [Column("MANUEL_MI")]
        public bool ManuelMi { get; set; } 
    }
}
