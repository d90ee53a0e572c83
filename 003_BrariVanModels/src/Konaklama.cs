/*
 * Maps the KONAKLAMA table and links it in both directions. Each row points to one Oda through
 * OdaIdx and holds a list of KonaklamaFiyat rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models
{
    [Table("KONAKLAMA")]
    public class Konaklama
    {
        [Key]
        [Column("KONAKLAMA_ID")]
        public int KonaklamaId { get; set; } 

        [Column("ODA_IDX")]
        public int OdaIdx { get; set; } 

        [Column("GIRIS_TARIH")]
        public DateTime GirisTarih { get; set; } 

        [Column("CIKIS_TARIH")]
        public DateTime CikisTarih { get; set; } 

        /// <summary>
        /// GirisTarih, CikisTarih and CikisDurum also exist as separate columns on KonaklamaFiyat
        /// and KonaklamaMusteri, and nothing in these classes keeps the copies in agreement.
        /// </summary>
        [Column("CIKIS_DURUM")]
        public bool CikisDurum { get; set; } 

        [Column("KAYIT_YAPAN_ID")]
        public int KayitYapanId { get; set; } 

        [Column("KAYIT_TARIH")]
        public DateTime KayitTarih { get; set; } 

        [Column("DUZELTME_YAPAN_ID")]
        public int DuzeltmeYapanId { get; set; } 

        [Column("DUZELTME_TARIH")]
        public DateTime DuzeltmeTarih { get; set; } 
        /// <summary>
        /// [ForeignKey] names OdaIdx as the key for this navigation. OdaIdx is a non-nullable int,
        /// so the link is required, and this property is null whenever the Oda has not been loaded.
        /// </summary>
        [ForeignKey("OdaIdx")]
        public virtual Oda? Oda { get; set; }
        /// <summary>
        /// Starts as an empty list so callers can add to it without a null check. EF Core pairs it
        /// with KonaklamaFiyat.Konaklama, whose key is KonaklamaIdx.
        /// </summary>
        public virtual List<KonaklamaFiyat> KonaklamaFiyatlar { get; set; } = new List<KonaklamaFiyat>();
    }
}
