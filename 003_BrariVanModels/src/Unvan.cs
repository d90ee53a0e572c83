/*
 * Maps the UNVAN table: an int key, an optional name, a non-nullable Erkek flag and nullable audit
 * columns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models
{
    [Table("UNVAN")]
    public class Unvan
    {
        [Key, Column("UNVAN_ID")]
        public int UnvanId { get; set; }

        [Column("UNVAN_AD")]
        public string? UnvanAd { get; set; }

        /// <summary>
        /// Erkek is plain bool, so it cannot hold NULL on the entity and defaults to false on a new
        /// instance.
        /// </summary>
        [Column("ERKEK")]
        public bool Erkek { get; set; }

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
