/*
 * Maps one row of AUDIT_ODALAR as a flat record. Its ids are stored as plain non-nullable ints,
 * and its amounts, rate and discount figures are floats. Only ODA_NO and GRUP_AD can be null, and
 * a NULL in any other column stops that row from being read into this class.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models
{
    [Table("AUDIT_ODALAR")]
    public class AuditOda
    {
        [Key]
        [Column("AUDIT_ODALAR_ID")]
        public int AuditOdalarId { get; set; }

        /// <summary>
        /// TARIH is a non-nullable DateTime, so an unset value is DateTime.MinValue rather than
        /// null.
        /// </summary>
        [Column("TARIH")]
        public DateTime Tarih { get; set; }

        [Column("MASTER_FOLYO_IDX")]
        public int MasterFolyoIdx { get; set; }

        /// <summary>
        /// ODA_FOLYO_ID ends in ID rather than IDX like its neighbours, but it is still an ordinary
        /// column, not the key.
        /// </summary>
        [Column("ODA_FOLYO_ID")]
        public int OdaFolyoId { get; set; }

        [Column("ODA_NO")]
        public string? OdaNo { get; set; }

        [Column("KISI_SAYI")]
        public int KisiSayi { get; set; }

        [Column("GRUP_AD")]
        public string? GrupAd { get; set; }

        [Column("REZERVASYON_ODA_IDX")]
        public int RezervasyonOdaIdx { get; set; }

        [Column("SIRKET_IDX")]
        public int SirketIdx { get; set; }

        [Column("REZERVASYON_IDX")]
        public int RezervasyonIdx { get; set; }

        [Column("MUSTERI_IDX")]
        public int MusteriIdx { get; set; }

        [Column("DOVIZ_IDX")]
        public int DovizIdx { get; set; }

        /// <summary>
        /// KUR, TUTAR and DOVIZ_TUTAR are floats, which keep only about 7 significant digits. For
        /// example, 1234567.89 stored here reads back as 1234568, unlike the double amounts in
        /// AdisyonOdeme.
        /// </summary>
        [Column("KUR")]
        public float Kur { get; set; }

        [Column("TUTAR")]
        public float Tutar { get; set; }

        [Column("DOVIZ_TUTAR")]
        public float DovizTutar { get; set; }

        [Column("COCUK_ADET")]
        public int CocukAdet { get; set; }

        [Column("BEBEK_ADET")]
        public int BebekAdet { get; set; }

        [Column("PANSIYON_TIP_IDX")]
        public int PansiyonTipIdx { get; set; }

        [Column("ODA_IDX")]
        public int OdaIdx { get; set; }

        [Column("FIYAT_STATU_IDX")]
        public int FiyatStatuIdx { get; set; }

        [Column("AUDIT_FIYAT_IDX")]
        public int AuditFiyatIdx { get; set; }

        /// <summary>
        /// DOVIZ_BRUT_TUTAR and the discount percentage and amount fields are floats as well.
        /// Nothing in this class derives one from another, so any relation between them depends on
        /// whoever fills the row.
        /// </summary>
        [Column("DOVIZ_BRUT_TUTAR")]
        public float DovizBrutTutar { get; set; }

        [Column("AUDIT_INDIRIM_YUZDE")]
        public float AuditIndirimYuzde { get; set; }

        [Column("AUDIT_INDIRIM_TUTAR")]
        public float AuditIndirimTutar { get; set; }

        [Column("AUDIT_ERKEN_INDIRIM_YUZDE")]
        public float AuditErkenIndirimYuzde { get; set; }

        [Column("AUDIT_ODEME_TIP_IDX")]
        public int AuditOdemeTipIdx { get; set; }

        [Column("AUDIT_ODA_TIP_IDX")]
        public int AuditOdaTipIdx { get; set; }
    }
}
