/*
 * Maps the KDV table to a key, a required code, a rate stored as a non-nullable double, audit
 * columns and several optional code strings.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models
{
    [Table("KDV")]
    public class Kdv
    {
        [Key]
        [Column("KDV_ID")]
        public int KdvId { get; set; } 

        [Column("KDV_KOD")]
        public string KdvKod { get; set; } = null!;

        [Column("KDV_ORAN")]
        public double KdvOran { get; set; } 

        [Column("KAYIT_YAPAN_ID")]
        public int KayitYapanId { get; set; } 

        [Column("KAYIT_TARIH")]
        public DateTime KayitTarih { get; set; } 

        /// <summary>
        /// The edit fields are nullable while the creation fields are not, so a row that was never
        /// edited can hold null here.
        /// </summary>
        [Column("DUZELTME_YAPAN_ID")]
        public int? DuzeltmeYapanId { get; set; } 

        [Column("DUZELTME_TARIH")]
        public DateTime? DuzeltmeTarih { get; set; } 

        /// <summary>
        /// Each of these five code strings is nullable and independent of the others, so a row may
        /// carry any subset of them.
        /// </summary>
        [Column("KDV_HESAP_KOD")]
        public string? KdvHesapKod { get; set; } 

        [Column("KDV_HESAP_KOD2")]
        public string? KdvHesapKod2 { get; set; } 
        
        [Column("ALIS_KDV_ENTEGRASYON_KOD")]
        public string? AlisKdvEntegrasyonKod { get; set; } 

        [Column("ALIS_IADE_KDV_ENTEGRASYON_KOD")]
        public string? AlisIadeKdvEntegrasyonKod { get; set; } 

        [Column("SATIS_IADE_KDV_ENTEGRASYON_KOD")]
        public string? SatisIadeKdvEntegrasyonKod { get; set; } 
    }
}
