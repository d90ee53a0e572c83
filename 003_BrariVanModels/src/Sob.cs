/*
 * Maps the SOB table to an entity with an int key, a name, a group value, two flags and nullable
 * audit columns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace BrariVan.Models
{
    [Table("SOB")]
    public class Sob
    {
        [Key, Column("SOB_ID")]
        public int SobId { get; set; }
        /// <summary>
        /// This is a non-nullable int, so a new Sob starts with 0 here unless it is set, and a NULL
        /// in the column cannot be materialized into it.
        /// </summary>
        [Column("SOB_GRUP_IDX")]
        public int SobGrupIdx { get; set; }

        [Column("SOB_AD")]
        public string SobAd { get; set; }

        [Column("KAYIT_YAPAN_ID")]
        public int? KayitYapanId { get; set; }

        [Column("KAYIT_TARIH")]
        public DateTime? KayitTarih { get; set; }

        [Column("DUZELTME_YAPAN_ID")]
        public int? DuzeltmeYapanId { get; set; }

        [Column("DUZELTME_TARIH")]
        public DateTime? DuzeltmeTarih { get; set; }

        [Column("AKTIF_PASIF")]
        public Boolean AktifPasif { get; set; }

        [Column("INTERNET_MI")]
        public Boolean InternetMi { get; set; }
    }
}
