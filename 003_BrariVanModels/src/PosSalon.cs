/*
 * Maps rows of POS_SALON, each holding a PosSalonAd under a PosIdx, a nullable AktifPasif flag and
 * a required Sira integer that starts at 0. PosMasa has a PosSalonIdx column of the matching int
 * type, but no navigation property or ForeignKey attribute connects the two classes.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace BrariVan.Models
{
    [Table("POS_SALON")]
    public class PosSalon
    {
        [Column("POS_SALON_ID"), Key]
        public int PosSalonId { get; set; }
        [Column("POS_IDX")]
        public int PosIdx { get; set; }
        [Column("POS_SALON_AD")]
        public string PosSalonAd { get; set; }
        [Column("KAYIT_YAPAN_ID")]
        public int? KayitYapanId { get; set; }
        [Column("KAYIT_TARIH")]
        public DateTime? KayitTarih { get; set; }
        [Column("DUZELTME_YAPAN_ID")]
        public int? DuzeltmeYapanId { get; set; }
        [Column("DUZELTME_TARIH")]
        public DateTime? DuzeltmeTarih { get; set; }
        [Column("AKTIF_PASIF")]
        public bool? AktifPasif { get; set; }
        [Column("SIRA")]
        public int Sira { get; set; }
    }
}
