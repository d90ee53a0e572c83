/*
 * Maps rows of POS_REZERVASYON, tying a PosMenuIdx, PosMasaIdx, GarsonIdx and MusteriIdx to
 * several date columns, flags, counts and a discount value. Unlike the other POS models here,
 * every value-type column is non-nullable, including the audit ids and dates. A new instance
 * therefore carries 0, false or DateTime.MinValue in each one until it is set, and it can never
 * represent a missing value.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace BrariVan.Models
{
    [Table("POS_REZERVASYON")]
    public class PosRezervasyon
    {
        [Column("POS_REZERVASYON_ID"), Key]
        public int PosRezervasyonId { get; set; }
        [Column("POS_MENU_IDX")]
        public int PosMenuIdx { get; set; }
        [Column("POS_MASA_IDX")]
        public int PosMasaIdx { get; set; }
        [Column("GARSON_IDX")]
        public int GarsonIdx { get; set; }
        [Column("MUSTERI_IDX")]
        public int MusteriIdx { get; set; }
        [Column("REZERVASYON_TARIH")]
        public DateTime RezervasyonTarih { get; set; }
        [Column("BASLAMA_TARIH")]
        public DateTime BaslamaTarih { get; set; }
        [Column("BITIS_TARIH")]
        public DateTime BitisTarih { get; set; }
        [Column("OTEL_TARIH")]
        public DateTime OtelTarih { get; set; }
        [Column("ACIKLAMA")]
        public string Aciklama { get; set; }
        [Column("IPTAL_MI")]
        public bool IptalMi { get; set; }
        /// <summary>
        /// IptalTarih is a required DateTime even when IptalMi is false. An uncancelled row still
        /// holds some date, DateTime.MinValue unless set, and nothing here ties the two columns
        /// together.
        /// </summary>
        [Column("IPTAL_TARIH")]
        public DateTime IptalTarih { get; set; }
        [Column("TAMAMLANDI")]
        public bool Tamamlandi { get; set; }
        [Column("KAYIT_YAPAN_ID")]
        public int KayitYapanId { get; set; }
        [Column("KAYIT_TARIH")]
        public DateTime KayitTarih { get; set; }
        [Column("DUZELTME_YAPAN_ID")]
        public int DuzeltmeYapanId { get; set; }
        [Column("DUZELTME_TARIH")]
        public DateTime DuzeltmeTarih { get; set; }
        [Column("SIRKET_IDX")]
        public int SirketIdx { get; set; }
        /// <summary>
        /// IndirimYuzde is a float, with about seven significant digits, unlike the double used for
        /// Iskonto in PosMenu. Converting between them can show small differences: 0.1f widened to
        /// double is about 0.100000001.
        /// </summary>
        [Column("INDIRIM_YUZDE")]
        public float IndirimYuzde { get; set; }
        [Column("IPTAL_ACIKLAMA")]
        public string IptalAciklama { get; set; }
        [Column("SATIS_PERSONEL_IDX")]
        public int SatisPersonelIdx { get; set; }
        /// <summary>
        /// Kuver and KisiAdet are separate int columns, and no rule here relates one to the other.
        /// </summary>
        [Column("KUVER")]
        public int Kuver { get; set; }
        [Column("KISI_ADET")]
        public int KisiAdet { get; set; }
    }
}
