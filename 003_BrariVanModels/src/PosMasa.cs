/*
 * Maps rows of POS_MASA, each tied to a PosIdx, with MasaNo kept as text. SiraNo is a required int
 * and SekilMi a required bool, so new instances start at 0 and false, while AktifPasif is bool?
 * and may be null.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace BrariVan.Models
{
    [Table("POS_MASA")]
    public class PosMasa
    {
        [Column("POS_MASA_ID"), Key]
        public int PosMasaId { get; set; }
        [Column("POS_IDX")]
        public int PosIdx { get; set; }
        [Column("MASA_NO")]
        public string MasaNo { get; set; }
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
        /// <summary>
        /// PosSalonIdx is nullable, so a row may have no salon value. PosSalon also carries its own
        /// PosIdx, and nothing here checks that the two PosIdx values agree.
        /// </summary>
        [Column("POS_SALON_IDX")]
        public int? PosSalonIdx { get; set; }
        [Column("SEKIL_MI")]
        public bool SekilMi { get; set; }
        [Column("SIRA_NO")]
        public int SiraNo { get; set; }
    }
}
