/*
 * Maps one row of AUDIT_KISILER, tying an AUDIT_ODALAR_IDX to a REZERVASYON_MUSTERI_IDX. Both are
 * non-nullable ints, so every row must hold both values.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models
{
    [Table("AUDIT_KISILER")]
    public class AuditKisi
    {
        [Key]
        [Column("AUDIT_KISILER_ID")]
        public int AuditKisilerId { get; set; }

        [Column("AUDIT_ODALAR_IDX")]
        public int AuditOdalarIdx { get; set; }

        [Column("REZERVASYON_MUSTERI_IDX")]
        public int RezervasyonMusteriIdx { get; set; }

        /// <summary>
        /// The KAYIT and DUZELTME user and time columns are all nullable, so nothing here requires
        /// them to be filled on insert or update.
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
