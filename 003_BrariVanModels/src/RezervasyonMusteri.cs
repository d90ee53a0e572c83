/*
 * Maps the REZERVASYON_MUSTERI table, which links a Musteri to a RezervasyonOda through two
 * nullable index columns, each paired with a navigation property. Its RezervasyonOda reference is
 * the counterpart of RezervasyonOda.RezervasyonMusteriler. EF Core convention pairs these into one
 * relationship keyed by RezervasyonOdaIdx, because each side has exactly one navigation to the
 * other.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace BrariVan.Models
{
    #region RezervasyonMusteri
    [Table("REZERVASYON_MUSTERI")]
    public class RezervasyonMusteri
    {
        [Key]
        [Column("REZERVASYON_MUSTERI_ID")]
        public int RezervasyonMusteriId { get; set; }

        [Column("MUSTERI_IDX")]
        public int? MusteriIdx { get; set; }

        [Column("REZERVASYON_ODA_IDX")]
        public int? RezervasyonOdaIdx { get; set; }

        /// <summary>
        /// SiraNo is nullable, so any ordering by it has to decide where rows without a value go.
        /// </summary>
        [Column("SIRA_NO")]
        public int? SiraNo { get; set; }

        [Column("GIRIS_TARIH")]
        public DateTime? GirisTarih { get; set; }

        [Column("CIKIS_TARIH")]
        public DateTime? CikisTarih { get; set; }

        [Column("GIRIS_SAAT")]
        public string? GirisSaat { get; set; }

        [Column("CIKIS_SAAT")]
        public string? CikisSaat { get; set; }

        [Column("GERCEKLESEN_GIRIS_TARIH")]
        public DateTime? GerceklesenGirisTarih { get; set; }

        /// <summary>
        /// The Column string must match the database column name exactly. The property name can be
        /// changed on its own without touching the mapping.
        /// </summary>
        [Column("GERCEKLESEN_GIKIS_TARIH")]
        public DateTime? GerceklesenGikisTarih { get; set; }

        [Column("GERCEKLESEN_GIRIS_SAAT")]
        public string? GerceklesenGirisSaat { get; set; }

        [Column("GERCEKLESEN_CIKIS_SAAT")]
        public string? GerceklesenCikisSaat { get; set; }

        [Column("GIRIS_DURUM")]
        public bool? GirisDurum { get; set; }

        [Column("CIKIS_DURUM")]
        public bool? CikisDurum { get; set; }

        [Column("FIYAT_IDX")]
        public int? FiyatIdx { get; set; }

        [Column("REZERVASYON_KONAKLAMA_TIP_IDX")]
        public int? RezervasyonKonaklamaTipIdx { get; set; }

        [Column("KAYIT_YAPAN_ID")]
        public int? KayitYapanId { get; set; }

        [Column("KAYIT_TARIH")]
        public DateTime? KayitTarih { get; set; }

        [Column("DUZELTME_YAPAN_ID")]
        public int? DuzeltmeYapanId { get; set; }

        [Column("DUZELTME_TARIH")]
        public DateTime? DuzeltmeTarih { get; set; }

        /// <summary>
        /// The Iptal, IptalKullanici and IptalTarih columns are all nullable here, while
        /// RezervasyonOda.Iptal is a required bool.
        /// </summary>
        [Column("IPTAL")]
        public bool? Iptal { get; set; }

        [Column("IPTAL_KULLANICI")]
        public int? IptalKullanici { get; set; }

        [Column("IPTAL_TARIH")]
        public DateTime? IptalTarih { get; set; }

        [Column("ARAC_MARKA_MODEL")]
        public string? AracMarkaModel { get; set; }

        [Column("ARAC_PLAKA_NO")]
        public string? AracPlakaNo { get; set; }

        /// <summary>
        /// The foreign key is nullable, so a row can exist without a RezervasyonOda, and in that
        /// case this navigation is null.
        /// </summary>
        [ForeignKey("RezervasyonOdaIdx")]
        public virtual RezervasyonOda? RezervasyonOda { get; set; }

        /// <summary>
        /// This is the same optional pattern for Musteri, keyed by MusteriIdx.
        /// </summary>
        [ForeignKey("MusteriIdx")]
        public virtual Musteri? Musteri { get; set; }
    }
    #endregion
}
