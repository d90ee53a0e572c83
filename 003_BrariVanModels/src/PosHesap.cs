/*
 * Maps rows of POS_HESAP, linking a PosIdx and an UrunGrupIdx to an optional HesapIdx. The two
 * linking columns are required int while HesapIdx is int?, so a row can exist with no value in
 * HesapIdx. The audit columns are nullable and are left for the caller to fill.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace BrariVan.Models
{
    [Table("POS_HESAP")]
    public class PosHesap
    {
        [Column("POS_HESAP_ID"), Key]
        public int PosHesapId { get; set; }
        [Column("POS_IDX")]
        public int PosIdx { get; set; }
        [Column("URUN_GRUP_IDX")]
        public int UrunGrupIdx { get; set; }
        [Column("HESAP_IDX")]
        public int? HesapIdx { get; set; }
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
