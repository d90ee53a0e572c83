/*
 * Maps one row of EMANET_KASA_HAREKET to an object. It holds a start and end DateTime, a daily
 * float amount with its DOVIZ_IDX, two free-text notes, and closing fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models
{
    [Table("EMANET_KASA_HAREKET")]
    public class EmanetKasaHareket
    {
        [Key]
        [Column("EMANET_KASA_HAREKET_ID")]
        public int EmanetKasaHareketId { get; set; }

        [Column("KONAKLAMA_IDX")]
        public int KonaklamaIdx { get; set; }

        [Column("BASLAMA_TARIH")]
        public DateTime BaslamaTarih { get; set; }

        [Column("BITIS_TARIH")]
        public DateTime BitisTarih { get; set; }

        [Column("EMANET_KASA_IDX")]
        public int EmanetKasaIdx { get; set; }

        [Column("DOVIZ_IDX")]
        public int DovizIdx { get; set; }

        /// <summary>
        /// GUNLUK_TUTAR is a float. No total over BASLAMA_TARIH to BITIS_TARIH is stored or
        /// computed in this class.
        /// </summary>
        [Column("GUNLUK_TUTAR")]
        public float GunlukTutar { get; set; }

        [Column("POST_NOT")]
        public string? PostNot { get; set; }

        [Column("ACIKLAMA")]
        public string? Aciklama { get; set; }

        /// <summary>
        /// KAPANMA_TARIH and KAPATAN_KULLANICI_IDX are non-nullable even though KAPANDI can be
        /// false. A row not yet closed still carries values there, namely DateTime.MinValue and 0
        /// if left unset.
        /// </summary>
        [Column("KAPANDI")]
        public bool Kapandi { get; set; }

        [Column("KAPANMA_TARIH")]
        public DateTime KapanmaTarih { get; set; }

        [Column("KAPATAN_KULLANICI_IDX")]
        public int KapatanKullaniciIdx { get; set; }

        /// <summary>
        /// The KAYIT and DUZELTME columns, by contrast, are nullable and may be left empty.
        /// </summary>
        [Column("KAYIT_YAPAN_ID")]
        public int? KayitYapanId { get; set; }

        [Column("KAYIT_TARIH")]
        public DateTime? KayitTarih { get; set; }

        [Column("DUZELTME_YAPAN_ID")]
        public int? DuzeltmeYapanId { get; set; }

        [Column("DUZELTME_TARIH")]
        public DateTime? DuzeltmeTarih { get; set; }


    }
}
