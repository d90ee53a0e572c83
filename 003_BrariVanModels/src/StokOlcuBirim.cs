/*
 * Maps the STOK_OLCU_BIRIM table. Each row pairs a StokIdx with an OlcuBirimIdx and stores Pay,
 * Payda and a TemelOlcuBirim flag for that pairing.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models
{
    [Table("STOK_OLCU_BIRIM")]
    public class StokOlcuBirim
    {
        [Key, Column("STOK_OLCU_BIRIM_ID")]
        public int StokOlcuBirimId { get; set; }

        [Column("STOK_IDX")]
        public int StokIdx { get; set; }

        [Column("OLCU_BIRIM_IDX")]
        public int OlcuBirimIdx { get; set; }

        /// <summary>
        /// Pay and Payda are stored as separate doubles. This class does not combine them, so any
        /// use of the two together happens in the code that reads the row.
        /// </summary>
        [Column("PAY")]
        public double Pay { get; set; }

        [Column("PAYDA")]
        public double Payda { get; set; }

        [Column("TEMEL_OLCU_BIRIM")]
        public bool TemelOlcuBirim { get; set; }

        [Column("KAYIT_YAPAN_ID")]
        public int KayitYapanId { get; set; }

        [Column("KAYIT_TARIH")]
        public DateTime KayitTarih { get; set; }

        [Column("DUZELTME_YAPAN_ID")]
        public int DuzeltmeYapanId { get; set; }

        [Column("DUZELTME_TARIH")]
        public DateTime DuzeltmeTarih { get; set; }
    }
}
