/*
 * Maps the KONAKLAMA_MUSTERI table, the lowest level under Konaklama. Each row belongs to one
 * KonaklamaFiyat and points to one RezervasyonMusteri, both through required int keys named in
 * [ForeignKey] attributes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models
{
    [Table("KONAKLAMA_MUSTERI")]
    public class KonaklamaMusteri
    {
        [Key]
        [Column("KONAKLAMA_MUSTERI_ID")]
        public int KonaklamaMusteriId { get; set; } 

        [Column("KONAKLAMA_FIYAT_IDX")]
        public int KonaklamaFiyatIdx { get; set; } 

        [Column("REZERVASYON_MUSTERI_IDX")]
        public int RezervasyonMusteriIdx { get; set; } 

        [Column("GIRIS_TARIH")]
        public DateTime GirisTarih { get; set; } 

        [Column("CIKIS_TARIH")]
        public DateTime CikisTarih { get; set; } 

        [Column("CIKIS_DURUM")]
        public bool CikisDurum { get; set; } 

        /// <summary>
        /// CheckoutKullaniciIdx is a plain non-nullable int with no navigation, so it never reads
        /// as null and stays 0 when unset.
        /// </summary>
        [Column("CHECKOUT_KULLANICI_IDX")]
        public int CheckoutKullaniciIdx { get; set; } 

        [Column("KAYIT_YAPAN_ID")]
        public int KayitYapanId { get; set; } 

        [Column("KAYIT_TARIH")]
        public DateTime KayitTarih { get; set; } 

        /// <summary>
        /// The columns come in a different order here than in the other classes, which has no
        /// effect because each property is mapped by its [Column] name.
        /// </summary>
        [Column("DUZELTME_TARIH")]
        public DateTime DuzeltmeTarih { get; set; } 

        [Column("DUZELTME_YAPAN_ID")]
        public int DuzeltmeYapanId { get; set; } 

        [ForeignKey("KonaklamaFiyatIdx")]
        public virtual KonaklamaFiyat? KonaklamaFiyat { get; set; }

        [ForeignKey("RezervasyonMusteriIdx")]
        public virtual RezervasyonMusteri? RezervasyonMusteri { get; set; }
    }
}
