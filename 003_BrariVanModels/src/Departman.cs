/*
 * Maps a row keyed by DEPARTMAN_ID to an object with a code, a name and four nullable KAYIT and
 * DUZELTME columns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models
{
    /// <summary>
    /// No [Table] attribute is given, so the table name comes from the mapping conventions rather
    /// than from this class.
    /// </summary>
    public class Departman
    {
        [Key]
        [Column("DEPARTMAN_ID")]
        public int DepartmanId { get; set; }

        [Column("DEPARTMAN_KOD")]
        public string DepartmanKod { get; set; }

        [Column("DEPARTMAN_AD")]
        public string DepartmanAd { get; set; }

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
