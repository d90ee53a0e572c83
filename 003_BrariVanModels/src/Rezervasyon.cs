/*
 * Maps the REZERVASYON table to an Entity Framework entity that carries data only. RezervasyonId
 * is the key and every other column property is nullable, so a row may have any of them NULL.
 * Dates are held as DateTime, while GirisSaat and CikisSaat keep times as separate strings. The
 * one relationship declared here is the RezervasyonOdaTipler collection, which EF fills with
 * related RezervasyonOdaTip rows when they are loaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace BrariVan.Models
{
    #region Rezervasyon
    /// <summary>
    /// The table name is fixed here and does not depend on the class name.
    /// </summary>
    [Table("REZERVASYON")]
    public class Rezervasyon
    {
        /// <summary>
        /// This is the primary key, and by EF Core convention an unconfigured int key is generated
        /// on insert.
        /// </summary>
        [Key]
        [Column("REZERVASYON_ID")]
        public int RezervasyonId { get; set; }

        [Column("REZERVASYON_NO")]
        public string? RezervasyonNo { get; set; }

        /// <summary>
        /// MusteriIdx, SirketIdx and the other index columns are plain nullable ints with no
        /// navigation property in this class, so related rows have to be queried by value.
        /// </summary>
        [Column("MUSTERI_IDX")]
        public int? MusteriIdx { get; set; }

        [Column("SIRKET_IDX")]
        public int? SirketIdx { get; set; }

        [Column("GRUP")]
        public bool? Grup { get; set; }

        [Column("GRUP_AD")]
        public string? GrupAd { get; set; }

        [Column("ACENTA_KARSI_NO")]
        public string? AcentaKarsiNo { get; set; }

        /// <summary>
        /// Both dates are nullable here, whereas RezervasyonOda requires GirisTarih and CikisTarih
        /// on each of its rows.
        /// </summary>
        [Column("GIRIS_TARIH")]
        public DateTime? GirisTarih { get; set; }

        [Column("CIKIS_TARIH")]
        public DateTime? CikisTarih { get; set; }

        /// <summary>
        /// These times are stored as strings, so this type enforces no format, and code that
        /// combines them with GirisTarih or CikisTarih must parse the text itself.
        /// </summary>
        [Column("GIRIS_SAAT")]
        public string? GirisSaat { get; set; }

        [Column("CIKIS_SAAT")]
        public string? CikisSaat { get; set; }

        [Column("FIYAT_IDX")]
        public int? FiyatIdx { get; set; }

        [Column("PANSIYON_TIP_IDX")]
        public int? PansiyonTipIdx { get; set; }

        [Column("KREDI_TIP_IDX")]
        public int? KrediTipIdx { get; set; }

        [Column("ULKE_IDX")]
        public int? UlkeIdx { get; set; }

        [Column("ODEME_TIP_IDX")]
        public int? OdemeTipIdx { get; set; }

        [Column("REZERVASYON_DURUM_IDX")]
        public int? RezervasyonDurumIdx { get; set; }

        /// <summary>
        /// A bool? flag has three states. For example, with a null value the test `UcretsizUygula
        /// == true` is false, but `UcretsizUygula != false` is true, so the choice of test decides
        /// how null is handled.
        /// </summary>
        [Column("UCRETSIZ_UYGULA")]
        public bool? UcretsizUygula { get; set; }

        [Column("ERKEN_INDIRIM_UYGULA")]
        public bool? ErkenIndirimUygula { get; set; }

        /// <summary>
        /// Percentages and amounts are double?, so a missing value reads as null rather than 0, and
        /// arithmetic on them needs an explicit default.
        /// </summary>
        [Column("ERKEN_INDIRIM_YUZDE")]
        public double? ErkenIndirimYuzde { get; set; }

        [Column("ACIKLAMA")]
        public string? Aciklama { get; set; }

        [Column("GIRIS_ACIKLAMA")]
        public string? GirisAciklama { get; set; }

        [Column("CIKIS_ACIKLAMA")]
        public string? CikisAciklama { get; set; }

        [Column("OZEL_KOD")]
        public string? OzelKod { get; set; }

        [Column("SOB_IDX")]
        public int? SobIdx { get; set; }

        [Column("INDIRIM_YUZDE")]
        public double? IndirimYuzde { get; set; }

        [Column("INDIRIM_TUTAR")]
        public double? IndirimTutar { get; set; }

        [Column("INDIRIM_ACIKLAMA")]
        public string? IndirimAciklama { get; set; }

        [Column("ONAY")]
        public bool? Onay { get; set; }

        [Column("DEGISIM_KILIT")]
        public bool? DegisimKilit { get; set; }

        [Column("KILIT_ACIKLAMA")]
        public string? KilitAciklama { get; set; }

        [Column("DOVIZ_IDX")]
        public int? DovizIdx { get; set; }

        [Column("RENK_IDX")]
        public int? RenkIdx { get; set; }

        [Column("OPSIYON_TARIH")]
        public DateTime? OpsiyonTarih { get; set; }

        [Column("KONTENJAN")]
        public bool? Kontenjan { get; set; }

        [Column("REZERVASYON_TIP_IDX")]
        public int? RezervasyonTipIdx { get; set; }

        [Column("REZERVASYON_IPTAL_SEBEP_IDX")]
        public int? RezervasyonIptalSebepIdx { get; set; }

        /// <summary>
        /// The Kayit and Duzeltme columns are all nullable here. In Posting, by contrast,
        /// KayitTarih is a required DateTime.
        /// </summary>
        [Column("KAYIT_YAPAN_ID")]
        public int? KayitYapanId { get; set; }

        [Column("KAYIT_TARIH")]
        public DateTime? KayitTarih { get; set; }

        [Column("DUZELTME_YAPAN_ID")]
        public int? DuzeltmeYapanId { get; set; }

        [Column("DUZELTME_TARIH")]
        public DateTime? DuzeltmeTarih { get; set; }

        [Column("OTEL_TARIH")]
        public DateTime? OtelTarih { get; set; }

        [Column("GUNLUK_FIYAT_VAR_MI")]
        public bool? GunlukFiyatVarMi { get; set; }

        #region ekSUTUN
        [Column("REZERVASYON_GRUP_IDX")]
        public int? RezervasyonGrupIdx { get; set; }

        [Column("BREAKDOWN_KULLANMA")]
        public bool? BreakdownKullanma { get; set; }

        [Column("KOMISYON_TIP_IDX")]
        public int? KomisyonTipIdx { get; set; }

        [Column("INDIRIM_YUZDE_UYGULA")]
        public bool? IndirimYuzdeUygula { get; set; }

        [Column("OTEL_TARIH_DUZELTME")]
        public DateTime? OtelTarihDuzeltme { get; set; }

        [Column("REZERVASYON_IPTAL_ACIKLAMA")]
        public string? RezervasyonIptalAciklama { get; set; }

        [Column("GUNLUK_PANSIYON_TIP_VAR_MI")]
        public bool? GunlukPansiyonTipVarMi { get; set; }

        [Column("HK_ACIKLAMA")]
        public string? HkAciklama { get; set; }

        [Column("SEHIR_VERGISI")]
        public bool? SehirVergisi { get; set; }

        [Column("BK_REZERVASYON_IDX")]
        public int? BkRezervasyonIdx { get; set; }

        /// <summary>
        /// The list starts empty, so a new Rezervasyon can have rows added and can be iterated
        /// without a null check. Because it is virtual, lazy-loading proxies can fill it when
        /// enabled; otherwise it stays empty until loaded with Include or explicit loading. An
        /// empty list therefore does not prove there are no related rows.
        /// </summary>
        public virtual List<RezervasyonOdaTip> RezervasyonOdaTipler { get; set; } = new List<RezervasyonOdaTip>();


        #endregion

    }
    #endregion
}
