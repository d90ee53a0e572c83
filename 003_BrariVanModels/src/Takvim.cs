/*
 * Maps the TAKVIM table: a Tarih, a HaftaSonu flag, two optional text columns and correction audit
 * columns. It has no creation audit columns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace BrariVan.Models
{
    [Table("TAKVIM")]
    public class Takvim
    {
        [Key, Column("TAKVIM_ID")]
        public int TakvimId { get; set; }
        [Column("TARIH")]
        public DateTime Tarih { get; set; }

        [Column("HAFTA_SONU")]
       public Boolean HaftaSonu { get; set; }

        [Column("TAKVIM_ACIKLAMA1")]
        public string? TakvimAciklama1 { get; set; }

        [ Column("TAKVIM_ACIKLAMA2")]
        public string? TakvimAciklama2 { get; set; }

        [Column("DUZELTME_YAPAN_ID")]
        public int? DuzeltmeYapanId { get; set; }

        [Column("DUZELTME_TARIH")]
        public DateTime? DuzeltmeTarih { get; set; }

        /// <summary>
        /// NotMapped keeps DoluMu out of the table, so it is never loaded or saved and starts as
        /// false on every entity Entity Framework materializes.
        /// </summary>
        [NotMapped]
        public Boolean DoluMu { get; set; }
    }
}
