/*
 * Maps one row of DOVIZ. Everything except the integer key is nullable, so a valid row may hold
 * nothing but its id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models
{
    [Table("DOVIZ")]
    public class Doviz
    {
        [Key]
        [Column("DOVIZ_ID")]
        public int DovizId { get; set; }

        [Column("DOVIZ_KISA_AD")]
        public string? DovizKisaAd { get; set; }

        [Column("DOVIZ_ACIKLAMA")]
        public string? DovizAciklama { get; set; }

        [Column("KAYIT_YAPAN_ID")]
        public int? KayitYapanId { get; set; }

        [Column("KAYIT_TARIH")]
        public DateTime? KayitTarih { get; set; }

        [Column("DUZELTME_YAPAN_ID")]
        public int? DuzeltmeYapanId { get; set; }

        [Column("DUZELTME_TARIH")]
        public DateTime? DuzeltmeTarih { get; set; }

        [Column("DOVIZ_SIMGE")]
        public string? DovizSimge { get; set; }

        /// <summary>
        /// ENTEGRASYON_KOD and ENTEGRASYON_KASA_HESAP_KOD are separate free-text columns with no
        /// length limit declared here.
        /// </summary>
        [Column("ENTEGRASYON_KOD")]
        public string? EntegrasyonKod { get; set; }

        /// <summary>
        /// SIRA_NO is a nullable int, so any query that orders by it has to decide where rows with
        /// null fall.
        /// </summary>
        [Column("SIRA_NO")]
        public int? SiraNo { get; set; }

        [Column("ENTEGRASYON_KASA_HESAP_KOD")]
        public string? EntegrasyonKasaHesapKod { get; set; }
    }
}
