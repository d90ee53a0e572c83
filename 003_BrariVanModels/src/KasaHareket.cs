/*
 * Maps one row of the KASA_HAREKET table to an entity through data-annotation attributes and has
 * no behavior of its own. Links to other rows are stored as nullable int ids. No navigation
 * property or [ForeignKey] attribute is declared, so the class itself sets up no relationships.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models
{
    [Table("KASA_HAREKET")]
    public class KasaHareket
    {
        [Key]
        [Column("KASA_HAREKET_ID")]
        public int KasaHareketId { get; set; } 

        [Column("KASA_IDX")]
        public int? KasaIdx { get; set; }
        
        /// <summary>
        /// The null! initializer only silences the nullable warning, and a new instance holds null
        /// here until it is assigned.
        /// </summary>
        [Column("BELGE_NO")]
        public string BelgeNo { get; set; } = null!;

        [Column("KASA_VARDIYA_IDX")]
        public int? KasaVardiyaIdx { get; set; }  
        
        [Column("KASA_ISLEM_TIP_IDX")]
        public int? KasaIslemTipIdx { get; set; }

        [Column("HESAP_IDX")]
        public int? HesapIdx { get; set; }

        [Column("BORC_ALACAK")]
        public bool BorcAlacak { get; set; } 
        
        [Column("DOVIZ_IDX")]
        public int? DovizIdx { get; set; } 

        /// <summary>
        /// Tutar and Kur are double, while the Kur entity stores its values as decimal?, so moving
        /// a value between them needs an explicit cast.
        /// </summary>
        [Column("TUTAR")]
        public double Tutar { get; set; } 

        /// <summary>
        /// Inside this class the simple name Kur binds to this property, not to the Kur entity
        /// type, so that type must be qualified here.
        /// </summary>
        [Column("KUR")]
        public double Kur { get; set; } 

        [Column("ACIKLAMA")]
        public string? Aciklama { get; set; } 
        
        [Column("OTEL_TARIH")]
        public DateTime OtelTarih { get; set; } 

        [Column("SAAT")]
        public string Saat { get; set; } = null!;

        [Column("KAYIT_YAPAN_ID")]
        public int? KayitYapanId { get; set; } 

        [Column("KAYIT_TARIH")]
        public DateTime KayitTarih { get; set; } 

        [Column("DUZELTME_YAPAN_ID")]
        public int? DuzeltmeYapanId { get; set; } 

        [Column("DUZELTME_TARIH")]
        public DateTime DuzeltmeTarih { get; set; } 

        [Column("KASA_HAREKET_GRUP_IDX")]
        public int? KasaHareketGrupIdx { get; set; }

        [Column("KASA_KONAKLAMA_MUSTERI_IDX")]
        public int? KasaKonaklamaMusteriIdx { get; set; }  
    }
}
