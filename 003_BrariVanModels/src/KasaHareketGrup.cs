/*
 * Maps the KASA_HAREKET_GRUP table to an entity with a key, a required name and code, audit
 * columns and four flags stored as non-nullable bool.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models
{
    [Table("KASA_HAREKET_GRUP")]
    public class KasaHareketGrup
    {
        [Key]
        [Column("KASA_HAREKET_GRUP_ID")]
        public int KasaHareketGrupId { get; set; } 

        [Column("KASA_HAREKET_GRUP_AD")]
        public string KasaHareketGrupAd { get; set; } = null!;
        
        [Column("KASA_HAREKET_GRUP_KOD")]
        public string KasaHareketGrupKod { get; set; } = null!;
         
        /// <summary>
        /// Unlike in KasaHareket, the audit ids and dates here are non-nullable, so when left unset
        /// they stay 0 and DateTime.MinValue rather than null.
        /// </summary>
        [Column("KAYIT_YAPAN_ID")]
        public int KayitYapanId { get; set; } 

        [Column("KAYIT_TARIH")]
        public DateTime KayitTarih { get; set; } 

        [Column("DUZELTME_YAPAN_ID")]
        public int DuzeltmeYapanId { get; set; } 

        [Column("DUZELTME_TARIH")]
        public DateTime DuzeltmeTarih { get; set; } 

        /// <summary>
        /// Each flag is a separate column and nothing in the class ties the flags together, so any
        /// combination can be stored.
        /// </summary>
        [Column("ON_BURO_KASA_KULLAN")]
        public bool OnBuroKasaKullan { get; set; } 

        [Column("MUHASEBE_KASA_KULLAN")]
        public bool MuhasebeKasaKullan { get; set; } 

        [Column("PERSONEL_KULLAN")]
        public bool PersonelKullan { get; set; } 

        [Column("GRUP_ODEME_MI")]
        public bool GrupOdemeMi { get; set; } 
    }
}
