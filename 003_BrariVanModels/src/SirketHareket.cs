/*
 * Maps one SIRKET_HAREKET row to an entity that Entity Framework reads and writes through
 * data-annotation attributes: Table names the table, Column binds each property to a column, and
 * Key marks the primary key. Every other scalar property is nullable, so a row may leave any of
 * those columns NULL. Two navigation properties reach Sirket and SirketHareketTip through the
 * SirketIdx and SirketHareketTipIdx values.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models
{
    [Table("SIRKET_HAREKET")]
    public class SirketHareket
    {
        /// <summary>
        /// Under Entity Framework Core conventions, an int key with no further configuration gets
        /// its value from the database on insert, so a new row is saved with this left at 0.
        /// </summary>
        [Key, Column("SIRKET_HAREKET_ID")]
        public int SirketHareketId { get; set; }

        [Column("BELGE_NO")]
        public string? BelgeNo { get; set; }

        [Column("SIRKET_IDX")]
        public int? SirketIdx { get; set; }

        [Column("TARIH")]
        public DateTime? Tarih { get; set; }

        [Column("VADE_TARIH")]
        public DateTime? VadeTarih { get; set; }

        [Column("TUTAR")]
        public double? Tutar { get; set; }

        [Column("DOVIZ_IDX")]
        public int? DovizIdx { get; set; }

        [Column("KUR")]
        public double? Kur { get; set; }

        [Column("SIRKET_HAREKET_TIP_IDX")]
        public int? SirketHareketTipIdx { get; set; }

        [Column("HESAP_IDX")]
        public int? HesapIdx { get; set; }

        [Column("CEK_SENET_NO")]
        public string? CekSenetNo { get; set; }

        [Column("ACIKLAMA")]
        public string? Aciklama { get; set; }

        [Column("SISTEM_KAYNAK")]
        public string? SistemKaynak { get; set; }

        [Column("KAYIT_YAPAN_ID")]
        public int? KayitYapanId { get; set; }

        [Column("KAYIT_TARIH")]
        public DateTime? KayitTarih { get; set; }

        [Column("DUZELTME_YAPAN_ID")]
        public int? DuzeltmeYapanId { get; set; }

        [Column("DUZELTME_TARIH")]
        public DateTime? DuzeltmeTarih { get; set; }

        [Column("MANUEL_FATURA_IDX")]
        public int? ManuelFaturaIdx { get; set; }

        [Column("SH_IDX")]
        public int? ShIdx { get; set; }

        [Column("FATURA_IDX")]
        public int? FaturaIdx { get; set; }

        [Column("KUR_TARIH")]
        public DateTime? KurTarih { get; set; }

        [Column("DOVIZ_KUR_CEVIRIM_TIP")]
        public string? DovizKurCevirimTip { get; set; }

        [Column("YEREL_TUTAR")]
        public double? YerelTutar { get; set; }

        [Column("KASA_HAREKET_GRUP_IDX")]
        public int? KasaHareketGrupIdx { get; set; }

        [Column("KAYNAK_FOLYO_IDX")]
        public int? KaynakFolyoIdx { get; set; }

        [Column("ACIKLAMA2")]
        public string? Aciklama2 { get; set; }

        /// <summary>
        /// ForeignKey names the scalar property that holds the key, not the column. Because
        /// SirketIdx is int?, the relationship is optional, and a NULL there loads with Sirket left
        /// null.
        /// </summary>
        [ForeignKey("SirketIdx")]
        public virtual Sirket? Sirket { get; set; }

        /// <summary>
        /// The property is spelled SirketHarekeTip, so queries and Include calls must use that
        /// spelling.
        /// </summary>
        [ForeignKey("SirketHareketTipIdx")]
        public virtual SirketHareketTip? SirketHarekeTip { get; set; }

    }
}
