/*
 * Maps rows of the FIYAT table to Fiyat objects with data-annotation attributes, with FIYAT_ID as
 * the key. The FiyatDetaylar collection exposes the FIYAT_DETAY rows that point back to this
 * price. That collection and FiyatDetay.Fiyat are the two ends of one relationship, keyed by
 * FiyatDetay.FiyatIdx. The remaining properties are plain nullable columns with no validation or
 * computed values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models
{
    [Table("FIYAT")]
    public class Fiyat
    {
        [Key]
        [Column("FIYAT_ID")]
        public int FiyatId { get; set; }

        [Column("FIYAT_GRUP_IDX")]
        public int? FiyatGrupIdx { get; set; }

        [Column("FIYAT_KOD")]
        public string? FiyatKod { get; set; }

        [Column("SIRKET_IDX")]
        public int? SirketIdx { get; set; }

        [Column("FIYAT_TIP_IDX")]
        public int? FiyatTipIdx { get; set; }

        [Column("FIYAT_AD")]
        public string? FiyatAd { get; set; }

        /// <summary>
        /// BaslamaTarih and BitisTarih are both optional, and nothing here requires the start to
        /// come before the end. Range checks therefore fall to the code that saves or queries
        /// prices.
        /// </summary>
        [Column("BASLAMA_TARIH")]
        public DateTime? BaslamaTarih { get; set; }

        [Column("BITIS_TARIH")]
        public DateTime? BitisTarih { get; set; }

        [Column("FIYAT_DEGISIM_TIP_IDX")]
        public int? FiyatDegisimTipIdx { get; set; }

        [Column("ONAY")]
        public bool? Onay { get; set; }

        [Column("KILIT")]
        public bool? Kilit { get; set; }

        /// <summary>
        /// ErkenIndirimYuzde and ErkenIndirimTarih are stored separately, as are FiyatIndirimYuzde
        /// and FiyatIndirimTarih. The class computes no discounted price from them.
        /// </summary>
        [Column("ERKEN_INDIRIM_YUZDE")]
        public double? ErkenIndirimYuzde { get; set; }

        [Column("ERKEN_INDIRIM_TARIH")]
        public DateTime? ErkenIndirimTarih { get; set; }

        [Column("PAZAR_KOD_IDX")]
        public int? PazarKodIdx { get; set; }

        [Column("ULKE_IDX")]
        public int? UlkeIdx { get; set; }

        [Column("DOVIZ_IDX")]
        public int? DovizIdx { get; set; }

        [Column("KUR_HESAP_TIP_IDX")]
        public int? KurHesapTipIdx { get; set; }

        [Column("SABIT_KUR")]
        public double? SabitKur { get; set; }

        [Column("UCRETSIZ_TIP_IDX")]
        public int? UcretsizTipIdx { get; set; }

        [Column("UCRETSIZ_HAKETME_ADET")]
        public int? UcretsizHaketmeAdet { get; set; }

        [Column("UCRETSIZ_ADET")]
        public int? UcretsizAdet { get; set; }

        [Column("UCRETSIZ_MAX_ADET")]
        public int? UcretsizMaxAdet { get; set; }

        [Column("SISTEM_FIYATI_KULLAN")]
        public bool? SistemFiyatiKullan { get; set; }

        [Column("TEK_FIYAT")]
        public bool? TekFiyat { get; set; }

        [Column("KILIT_ACIKLAMA")]
        public string? KilitAciklama { get; set; }

        [Column("KAHVALTI_FIYAT")]
        public double? KahvaltiFiyat { get; set; }

        [Column("OGLE_FIYAT")]
        public double? OgleFiyat { get; set; }

        [Column("AKSAM_FIYAT")]
        public double? AksamFiyat { get; set; }

        [Column("YEMEK_FIYATA_DAHIL")]
        public bool? YemekFiyataDahil { get; set; }

        [Column("PANSIYON_TIP_IDX")]
        public int? PansiyonTipIdx { get; set; }

        [Column("KAYIT_YAPAN_ID")]
        public int? KayitYapanId { get; set; }

        [Column("KAYIT_TARIH")]
        public DateTime? KayitTarih { get; set; }

        [Column("DUZELTME_YAPAN_ID")]
        public int? DuzeltmeYapanId { get; set; }

        [Column("DUZELTME_TARIH")]
        public DateTime? DuzeltmeTarih { get; set; }

        [Column("ACIKLAMA")]
        public string? Aciklama { get; set; }

        [Column("FIYAT_INDIRIM_YUZDE")]
        public double? FiyatIndirimYuzde { get; set; }

        [Column("FIYAT_INDIRIM_TARIH")]
        public DateTime? FiyatIndirimTarih { get; set; }

        /// <summary>
        /// RefFiyatIdx and KopyaFiyatIdx are plain int? values with no navigation property, so
        /// following them needs another lookup.
        /// </summary>
        [Column("REF_FIYAT_IDX")]
        public int? RefFiyatIdx { get; set; }

        [Column("KOPYA_FIYAT_IDX")]
        public int? KopyaFiyatIdx { get; set; }

        /// <summary>
        /// The collection has no initializer, so on a newly constructed Fiyat it is null until the
        /// mapper loads it or code assigns a list. Call Add only after that has happened. Being
        /// virtual lets a lazy-loading proxy override it when such proxies are in use.
        /// </summary>
        public virtual List<FiyatDetay> FiyatDetaylar { get; set; }
    }
}
