/*
 * Maps rows of POS_MENU, pairing a PosIdx with a MenuIdx and holding text time columns, a nullable
 * Iskonto value, several flags and an optional PostingHesapIdx. As in the other models, the audit
 * columns are nullable and not set here.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace BrariVan.Models
{
    [Table("POS_MENU")]
    public class PosMenu
    {
        [Column("POS_MENU_ID"), Key]
        public int PosMenuId { get; set; }
        [Column("POS_IDX")]
        public int PosIdx { get; set; }
        [Column("MENU_IDX")]
        public int MenuIdx { get; set; }
        /// <summary>
        /// BaslamaSaat and BitisSaat are strings rather than TimeSpan. No format is enforced here,
        /// and comparing them compares text unless the caller parses them first.
        /// </summary>
        [Column("BASLAMA_SAAT")]
        public string BaslamaSaat { get; set; }
        [Column("BITIS_SAAT")]
        public string BitisSaat { get; set; }
        /// <summary>
        /// Iskonto is a nullable double, so a value such as 0.1 is held as a binary approximation,
        /// and null and 0 are different values.
        /// </summary>
        [Column("ISKONTO")]
        public double? Iskonto { get; set; }
        [Column("ACIKLAMA")]
        public string Aciklama { get; set; }
        [Column("KAYIT_YAPAN_ID")]
        public int? KayitYapanId { get; set; }
        [Column("KAYIT_TARIH")]
        public DateTime? KayitTarih { get; set; }
        [Column("DUZELTME_YAPAN_ID")]
        public int? DuzeltmeYapanId { get; set; }
        [Column("DUZELTME_TARIH")]
        public DateTime? DuzeltmeTarih { get; set; }
        [Column("INDIRIM")]
        public bool? Indirim { get; set; }
        /// <summary>
        /// Pasif and SaatKontroluYapma are required bool and start as false, while Indirim above is
        /// bool? and can be null.
        /// </summary>
        [Column("PASIF")]
        public bool Pasif { get; set; }
        [Column("POSTING_HESAP_IDX")]
        public int? PostingHesapIdx { get; set; }
        [Column("SAAT_KONTROLU_YAPMA")]
        public bool SaatKontroluYapma { get; set; }
    }
}
