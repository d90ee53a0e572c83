/*
 * Maps the SIRKET_HAREKET_TIP table, which SirketHareket rows reach through SirketHareketTipIdx.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models
{
    [Table("SIRKET_HAREKET_TIP")]
    public class SirketHareketTip
    {
        [Key, Column("SIRKET_HAREKET_TIP_ID")]
        public int SirketHareketTipId { get; set; }

        /// <summary>
        /// This is declared without ?, unlike the code column below, so with nullable reference
        /// types enabled Entity Framework maps it as a required column.
        /// </summary>
        [Column("SIRKET_HAREKET_TIP_AD")]
        public string SirketHareketTipAd { get; set; }

        [Column("SIRKET_HAREKET_TIP_KOD")]
        public string? SirketHareketTipKod { get; set; }

        /// <summary>
        /// As a bool?, this has three states: true, false, and NULL when the column is empty.
        /// </summary>
        [Column("BORC_ALACAK")]
        public bool? BorcAlacak { get; set; }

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
