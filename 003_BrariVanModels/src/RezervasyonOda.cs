/*
 * Maps the REZERVASYON_ODA table to an entity that links to RezervasyonOdaTip, Oda and Fiyat
 * through nullable index columns and holds its RezervasyonMusteri rows in a collection. Unlike
 * Rezervasyon, several columns here are required value types: the two planned dates, the six count
 * columns, GirisDurum, CikisDurum and Iptal. A NULL in any of these makes reading the row fail,
 * and an unset value is saved as its type's default. The collection is the inverse side of
 * RezervasyonMusteri.RezervasyonOda.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace BrariVan.Models
{
    #region RezervasyonOda
    [Table("REZERVASYON_ODA")]
    public class RezervasyonOda
    {
        [Key]
        [Column("REZERVASYON_ODA_ID")]
        public int RezervasyonOdaId { get; set; }

        [Column("REZERVASYON_ODA_TIP_IDX")]
        public int? RezervasyonOdaTipIdx { get; set; }

        [Column("ODA_IDX")]
        public int? OdaIdx { get; set; }

        /// <summary>
        /// GirisTarih and CikisTarih are required, so each is saved as DateTime.MinValue if not
        /// assigned.
        /// </summary>
        [Column("GIRIS_TARIH")]
        public DateTime GirisTarih { get; set; }

        [Column("CIKIS_TARIH")]
        public DateTime CikisTarih { get; set; }

        [Column("GIRIS_SAAT")]
        public string? GirisSaat { get; set; }

        [Column("CIKIS_SAAT")]
        public string? CikisSaat { get; set; }

        [Column("FIYAT_STATU_IDX")]
        public int? FiyatStatuIdx { get; set; }

        [Column("PANSIYON_TIP_IDX")]
        public int? PansiyonTipIdx { get; set; }

        /// <summary>
        /// YetiskinAdet, BebekAdet, the three Cocuk counts and YasliAdet are all non-nullable ints,
        /// so an unset count is saved as 0.
        /// </summary>
        [Column("YETISKIN_ADET")]
        public int YetiskinAdet { get; set; }

        [Column("BEBEK_ADET")]
        public int BebekAdet { get; set; }

        [Column("COCUK1_ADET")]
        public int Cocuk1Adet { get; set; }

        [Column("COCUK2_ADET")]
        public int Cocuk2Adet { get; set; }

        [Column("COCUK3_ADET")]
        public int Cocuk3Adet { get; set; }

        [Column("KREDI_TIP_IDX")]
        public int? KrediTipIdx { get; set; }

        [Column("ODEME_TIP_IDX")]
        public int? OdemeTipIdx { get; set; }

        [Column("FIYAT_IDX")]
        public int? FiyatIdx { get; set; }

        [Column("GERCEKLESEN_GIRIS_TARIH")]
        public DateTime? GerceklesenGirisTarih { get; set; }

        [Column("GERCEKLESEN_GIKIS_TARIH")]
        public DateTime? GerceklesenGikisTarih { get; set; }

        /// <summary>
        /// These two strings are declared without a question mark, unlike GerceklesenGirisTarih
        /// above. Where nullable reference types are enabled, EF Core's model treats these columns
        /// as required.
        /// </summary>
        [Column("GERCEKLESEN_GIRIS_SAAT")]
        public string GerceklesenGirisSaat { get; set; }

        [Column("GERCEKLESEN_CIKIS_SAAT")]
        public string GerceklesenCikisSaat { get; set; }

        /// <summary>
        /// These bools are required and are saved as false when unset.
        /// </summary>
        [Column("GIRIS_DURUM")]
        public bool GirisDurum { get; set; }

        [Column("CIKIS_DURUM")]
        public bool CikisDurum { get; set; }

        [Column("YASLI_ADET")]
        public int YasliAdet { get; set; }

        [Column("KAYIT_YAPAN_ID")]
        public int? KayitYapanId { get; set; }

        [Column("KAYIT_TARIH")]
        public DateTime? KayitTarih { get; set; }

        [Column("DUZELTME_YAPAN_ID")]
        public int? DuzeltmeYapanId { get; set; }

        [Column("DUZELTME_TARIH")]
        public DateTime? DuzeltmeTarih { get; set; }

        [Column("RM")]
        public string? Rm { get; set; }

        /// <summary>
        /// Iptal is required here, whereas RezervasyonMusteri.Iptal is nullable.
        /// </summary>
        [Column("IPTAL")]
        public bool Iptal { get; set; }

        [Column("IPTAL_TARIH")]
        public DateTime? IptalTarih { get; set; }

        [Column("IPTAL_KULLANICI")]
        public int? IptalKullanici { get; set; }

        [Column("ODA_GUNLUK_FIYAT_VAR_MI")]
        public bool? OdaGunlukFiyatVarMi { get; set; }

        [Column("INTERNET_KULLANIMI_VAR_MI")]
        public bool? InternetKullanimiVarMi { get; set; }

        [Column("ODA_CIKIS_TARIH")]
        public DateTime? OdaCikisTarih { get; set; }

        [Column("CHECKIN_CIKIS_TARIH")]
        public DateTime? CheckinCikisTarih { get; set; }

        [Column("EKSTRA_YATAK_VAR_MI")]
        public bool? EkstraYatakVarMi { get; set; }

        [Column("BAGLI_ODA_INT_REZERVASYON_IDY")]
        public int? BagliOdaIntRezervasyonIdy { get; set; }

        [Column("BLOKAJ_KILIT_KULLANICI_IDX")]
        public int? BlokajKilitKullaniciIdx { get; set; }

        /// <summary>
        /// This is an optional relationship through the nullable RezervasyonOdaTipIdx, and a null
        /// index leaves the navigation null.
        /// </summary>
        [ForeignKey("RezervasyonOdaTipIdx")]
        public virtual RezervasyonOdaTip? RezervasyonOdaTip { get; set; }

        [ForeignKey("OdaIdx")]
        public virtual Oda? Oda { get; set; }

        /// <summary>
        /// This navigation is keyed by FiyatIdx and follows the same optional pattern as Oda above.
        /// </summary>
        [ForeignKey("FiyatIdx")]
        public virtual Fiyat? Fiyat { get; set; }

        /// <summary>
        /// The list is empty by default and is filled only when loaded through Include, explicit
        /// loading or lazy-loading proxies. An empty list therefore does not mean the room has no
        /// RezervasyonMusteri rows.
        /// </summary>
        public virtual List<RezervasyonMusteri> RezervasyonMusteriler { get; set; } = new List<RezervasyonMusteri>();
    }
    #endregion
}
