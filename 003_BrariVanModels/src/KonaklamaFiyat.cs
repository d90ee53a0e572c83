/*
 * Maps the KONAKLAMA_FIYAT table, the middle level of a three-level chain. Each row belongs to one
 * Konaklama through KonaklamaIdx, points to one Fiyat through FiyatIdx, and holds a list of
 * KonaklamaMusteri rows. Both keys are non-nullable ints, so both links are required.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models

{
    [Table("KONAKLAMA_FIYAT")]
    public class KonaklamaFiyat
    {
        [Key]
        [Column("KONAKLAMA_FIYAT_ID")]
        public int KonaklamaFiyatId { get; set; } 

        [Column("KONAKLAMA_IDX")]
        public int KonaklamaIdx { get; set; } 

        [Column("FIYAT_IDX")]
        public int FiyatIdx { get; set; } 

        [Column("GIRIS_TARIH")]
        public DateTime GirisTarih { get; set; } 

        [Column("CIKIS_TARIH")]
        public DateTime CikisTarih { get; set; } 

        [Column("CIKIS_DURUM")]
        public bool CikisDurum { get; set; } 

        /// <summary>
        /// The five counts are non-nullable ints, so an unset count stays 0, and the class itself
        /// puts no bound on them.
        /// </summary>
        [Column("BEBEK_ADET")]
        public int BebekAdet { get; set; } 

        [Column("COCUK1_ADET")]
        public int Cocuk1Adet { get; set; } 

        [Column("COCUK2_ADET")]
        public int Cocuk2Adet { get; set; } 

        [Column("COCUK3_ADET")]
        public int Cocuk3Adet { get; set; } 

        [Column("YASLI_ADET")]
        public int YasliAdet { get; set; } 

        [Column("KAYIT_YAPAN_ID")]
        public int KayitYapanId { get; set; } 

        [Column("KAYIT_TARIH")]
        public DateTime KayitTarih { get; set; } 

        [Column("DUZELTME_YAPAN_ID")]
        public int DuzeltmeYapanId { get; set; } 

        [Column("DUZELTME_TARIH")]
        public DateTime DuzeltmeTarih { get; set; } 

        [ForeignKey("KonaklamaIdx")]
        public virtual Konaklama? Konaklama { get; set; }

        [ForeignKey("FiyatIdx")]
        public virtual Fiyat? Fiyat { get; set; }
        /// <summary>
        /// Starts empty. EF Core pairs it with KonaklamaMusteri.KonaklamaFiyat, whose key is
        /// KonaklamaFiyatIdx.
        /// </summary>
        public virtual List<KonaklamaMusteri> KonaklamaMusteriler { get; set; } = new List<KonaklamaMusteri>();
    }
}
