/*
 * Maps rows of POS_ODEME_HESAP, linking a PosIdx to a HesapIdx. Unlike in Pos and PosHesap,
 * HesapIdx is a required int here, so a new instance holds 0 until it is set.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace BrariVan.Models
{
    [Table("POS_ODEME_HESAP")]
    public class PosOdemeHesap
    {
        [Column("POS_ODEME_HESAP_ID"), Key]
        public int PosOdemeHesapId { get; set; }
        [Column("POS_IDX")]
        public int PosIdx { get; set; }
        [Column("HESAP_IDX")]
        public int HesapIdx { get; set; }
        [Column("KAYIT_YAPAN_ID")]
        public int? KayitYapanId { get; set; }
        [Column("KAYIT_TARIH")]
        public DateTime? KayitTarih { get; set; }
        [Column("DUZELTME_YAPAN_ID")]
        public int? DuzeltmeYapanId { get; set; }
        [Column("DUZELTME_TARIH")]
        public DateTime? DuzeltmeTarih { get; set; }
        /// <summary>
        /// Iptal is a required bool that starts as false. OkcHesapKod is int?, so it may be null
        /// whatever Iptal holds.
        /// </summary>
        [Column("IPTAL")]
        public bool Iptal { get; set; }
        [Column("OKC_HESAP_KOD")]
        public int? OkcHesapKod { get; set; }
    }
}
