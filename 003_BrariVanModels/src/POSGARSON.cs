/*
 * Maps rows of the POS_GARSON table, each pairing a PosIdx with a GarsonIdx, plus audit columns
 * and an optional GarsonSiraNo. Both index values are plain int with no foreign-key attribute, so
 * nothing in this class prevents duplicate pairs or a value that matches no row.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace BrariVan.Models
{
    [Table("POS_GARSON")]
    public class PosGarson
    {
        [Column("POS_GARSON_ID"), Key]
        public int PosGarsonId { get; set; }
        [Column("POS_IDX")]
        public int PosIdx { get; set; }
        [Column("GARSON_IDX")]
        public int GarsonIdx { get; set; }
        [Column("KAYIT_YAPAN_ID")]
        public int? KayitYapanId { get; set; }
        [Column("KAYIT_TARIH")]
        public DateTime? KayitTarih { get; set; }
        [Column("DUZELTME_YAPAN_ID")]
        public int? DuzeltmeYapanId { get; set; }
        [Column("DUZELTME_TARIH")]
        public DateTime? DuzeltmeTarih { get; set; }
        [Column("GARSON_SIRA_NO")]
        public int? GarsonSiraNo { get; set; }
    }
}
