/*
 * Maps the STOK_GRUP table: an int key, an optional name, three independent bool flags and audit
 * columns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models
{
    [Table("STOK_GRUP")]
    public class StokGrup
    {
        [Key, Column("STOK_GRUP_ID")]
        public int StokGrupId { get; set; }

        [Column("STOK_GRUP_AD")]
        public string? StokGrupAd { get; set; }

        /// <summary>
        /// These audit properties are non-nullable int and DateTime, so an unset date is saved as
        /// DateTime.MinValue, and a NULL in the table cannot be read into them.
        /// </summary>
        [Column("KAYIT_YAPAN_ID")]
        public int KayitYapanId { get; set; }

        [Column("KAYIT_TARIH")]
        public DateTime KayitTarih { get; set; }

        [Column("DUZELTME_YAPAN_ID")]
        public int DuzeltmeYapanId { get; set; }

        [Column("DUZELTME_TARIH")]
        public DateTime DuzeltmeTarih { get; set; }

        [Column("YIYECEK")]
        public bool Yiyecek { get; set; }

        [Column("ICECEK")]
        public bool Icecek { get; set; }

        [Column("MUHTELIF")]
        public bool Muhtelif { get; set; }

    }
}
