/*
 * Maps one row of the IS_EMIR table onto auto-properties with Table, Key and Column annotations
 * and no logic of its own. Several Idx references and flags are non-nullable, so they must always
 * be present in the row and default to 0 or false on a new instance. Dates, text and the remaining
 * references may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models
{
    [Table("IS_EMIR")]
    public class IsEmir
    {
        [Key]
        [Column("IS_EMIR_ID")]
        public int IsEmirId { get; set; }
        [Column("TAMAM")]
        public bool Tamam { get; set; }
        /// <summary>
        /// Non-nullable, so an instance built without setting it saves 0. The same applies to the
        /// three TipIdx columns below, and none of them is checked against another table here.
        /// </summary>
        [Column("ODA_IDX")]
        public int OdaIdx { get; set; }
        [Column("ODA_HIZMET_DURUM_TIP_IDX")]
        public int OdaHizmetDurumTipIdx { get; set; }
        [Column("IS_EMIR_TIP_IDX")]
        public int IsEmirTipIdx { get; set; }
        [Column("IS_EMIR_ONCELIK_TIP_IDX")]
        public int IsEmirOncelikTipIdx { get; set; }
        [Column("BELGE_NO")]
        public string? BelgeNo { get; set; }
        [Column("IS_TANIM")]
        public string? IsTanim { get; set; }
        [Column("BILDIREN_KISI")]
        public string? BildirenKisi { get; set; }
        /// <summary>
        /// Each date is a DateTime? while its matching time is a separate string. Nothing here
        /// combines the pair or validates the text, so callers must join and parse them together.
        /// </summary>
        [Column("BILDIRIM_TARIH")]
        public DateTime? BildirimTarih { get; set; }
        [Column("BILDIRIM_SAAT")]
        public string? BildirimSaat { get; set; }
        [Column("YAPILAN_ISLEM")]
        public string? YapilanIslem { get; set; }
        [Column("BASLAMA_TARIH")]
        public DateTime? BaslamaTarih { get; set; }
        [Column("BASLAMA_SAAT")]
        public string? BaslamaSaat { get; set; }
        [Column("BITIS_TARIH")]
        public DateTime? BitisTarih { get; set; }
        [Column("BITIS_SAAT")]
        public string? BitisSaat { get; set; }
        [Column("TEKNISYEN_AD")]
        public string? TeknisyenAd { get; set; }
        [Column("KAYIT_YAPAN_ID")]
        public int? KayitYapanId { get; set; }
        [Column("KAYIT_TARIH")]
        public DateTime? KayitTarih { get; set; }
        [Column("DUZELTME_YAPAN_ID")]
        public int? DuzeltmeYapanId { get; set; }
        [Column("DUZELTME_TARIH")]
        public DateTime? DuzeltmeTarih { get; set; }
        [Column("REZERVASYON_ODA_IDX")]
        public int? RezervasyonOdaIdx { get; set; }
        /// <summary>
        /// KapandiMi and Tamam are separate columns that this class never keeps in step. Likewise,
        /// OdaTemizlikMi here is not tied to the flag of the same name on IsEmirTip.
        /// </summary>
        [Column("KAPANDI_MI")]
        public bool KapandiMi { get; set; }
        [Column("SIRKET_IDX")]
        public int? SirketIdx { get; set; }
        [Column("TEKNIK_SERVIS_EMRI_MI")]
        public bool TeknikServisEmriMi { get; set; }
        [Column("DEPARTMAN_IDX")]
        public int? DepartmanIdx { get; set; }
        [Column("EMAIL_GONDERILDI_MI")]
        public bool EmailGonderildiMi { get; set; }
        [Column("ODA_TEMIZLIK_MI")]
        public bool OdaTemizlikMi { get; set; }
    }
}
