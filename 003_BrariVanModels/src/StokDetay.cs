/*
 * Maps the STOK_DETAY table. Its rows carry StokIdx and UrunGrupIdx as plain int? values with no
 * navigation properties, so Entity Framework loads them only as numbers.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models
{
    [Table("STOK_DETAY")]
    public class StokDetay
    {
        [Key, Column("STOK_DETAY_ID")]
        public int StokDetayId { get; set; }

        [Column("STOK_IDX")]
        public int? StokIdx { get; set; }

        [Column("GARNITUR")]
        public bool? Garnitur { get; set; }

        [Column("ACIKLAMA")]
        public string? Aciklama { get; set; }

        [Column("KAYIT_YAPAN_ID")]
        public int? KayitYapanId { get; set; }

        [Column("KAYIT_TARIH")]
        public DateTime? KayitTarih { get; set; }

        [Column("DUZELTME_YAPAN_ID")]
        public int? DuzeltmeYapanId { get; set; }

        [Column("DUZELTME_TARIH")]
        public DateTime? DuzeltmeTarih { get; set; }

        /// <summary>
        /// Pasif is the only non-nullable flag here, while Garnitur is bool?, so a row needs a
        /// value in PASIF for it to be read.
        /// </summary>
        [Column("PASIF")]
        public bool Pasif { get; set; }

        [Column("URUN_GRUP_IDX")]
        public int? UrunGrupIdx { get; set; }
    }
}
