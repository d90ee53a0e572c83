/*
 * Maps the STOK_MALIYET table. Every property, including the dates and amounts, is non-nullable,
 * so a NULL in any column cannot be materialized.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models
{
    [Table("STOK_MALIYET")]
    public class StokMaliyet
    {
        [Key, Column("STOK_MALIYET_ID")]
        public int StokMaliyetId { get; set; }

        [Column("STOK_IDX")]
        public int StokIdx { get; set; }

        [Column("STOK_OLCU_BIRIM_IDX")]
        public int StokOlcuBirimIdx { get; set; }

        /// <summary>
        /// BirimMaliyet and BirimMaliyetKdvli are two separately stored columns. Nothing in this
        /// class computes one from the other, so each is saved as whatever value was assigned to
        /// it.
        /// </summary>
        [Column("BIRIM_MALIYET")]
        public double BirimMaliyet { get; set; }

        [Column("MIKTAR")]
        public double Miktar { get; set; }

        /// <summary>
        /// BaslamaTarih and BitisTarih are plain DateTime, so a row whose dates were never set is
        /// saved with DateTime.MinValue in both.
        /// </summary>
        [Column("BASLAMA_TARIH")]
        public DateTime BaslamaTarih { get; set; }

        [Column("BITIS_TARIH")]
        public DateTime BitisTarih { get; set; }

        [Column("KAYIT_YAPAN_ID")]
        public int KayitYapanId { get; set; }

        [Column("KAYIT_TARIH")]
        public DateTime KayitTarih { get; set; }

        [Column("DUZELTME_YAPAN_ID")]
        public int DuzeltmeYapanId { get; set; }

        [Column("DUZELTME_TARIH")]
        public DateTime DuzeltmeTarih { get; set; }

        [Column("BIRIM_MALIYET_KDVLI")]
        public double BirimMaliyetKdvli { get; set; }

    }
}
