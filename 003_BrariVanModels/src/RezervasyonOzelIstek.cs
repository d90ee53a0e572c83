/*
 * Maps the REZERVASYON_OZEL_ISTEK table to an entity with no navigation properties. Its links to
 * other rows, such as RezervasyonIdx, OdaTipIdx, OdaIdx and MusteriIdx, are bare int columns that
 * callers must resolve with their own queries.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace BrariVan.Models;

/// <summary>
/// özel istek tablosu
/// </summary>
[Table("REZERVASYON_OZEL_ISTEK")]
public class RezervasyonOzelIstek
{
    [Key]
    [Column("REZERVASYON_OZEL_ISTEK_ID")]
    public int RezervasyonOzelIstekId { get; set; }

    [Column("REZERVASYON_IDX")]
    public int RezervasyonIdx { get; set; }

    [Column("ODA_TIP_IDX")]
    public int OdaTipIdx { get; set; }

    [Column("ODA_IDX")]
    public int OdaIdx { get; set; }

    [Column("MUSTERI_IDX")]
    public int MusteriIdx { get; set; }

    /// <summary>
    /// istek tipi idx
    /// </summary>
    [Column("ISTEK_TIP_IDX")]
    public int IstekTipIdx { get; set; }

    [Column("ACIKLAMA")]
    public string Aciklama { get; set; }

    /// <summary>
    /// Unlike the other int and DateTime columns here, the four audit fields are nullable, so a row
    /// may come back with none of them set.
    /// </summary>
    [Column("KAYIT_YAPAN_ID")]
    public int? KayitYapanId { get; set; }

    [Column("KAYIT_TARIH")]
    public DateTime? KayitTarih { get; set; }

    [Column("DUZELTME_YAPAN_ID")]
    public int? DuzeltmeYapanId { get; set; }

    [Column("DUZELTME_TARIH")]
    public DateTime? DuzeltmeTarih { get; set; }

    [Column("HESAP_IDX")]
    public int HesapIdx { get; set; }

    [Column("DOVIZ_IDX")]
    public int DovizIdx { get; set; }

    /// <summary>
    /// C# float is single-precision, so Fiyat and SabitKur keep only about seven significant
    /// digits.
    /// </summary>
    [Column("FIYAT")]
    public float Fiyat { get; set; }

    [Column("ADET")]
    public int Adet { get; set; }

    [Column("INT_REZERVASYON_OZEL_ISTEK_IDY")]
    public int IntRezervasyonOzelIstekIdy { get; set; }

    [Column("KUR_HESAP_TIP_IDX")]
    public int KurHesapTipIdx { get; set; }

    [Column("SABIT_KUR")]
    public float SabitKur { get; set; }

    /// <summary>
    /// IstekTarih and IstekSaat are separate columns. IstekSaat is a string, so nothing here parses
    /// it or checks its format.
    /// </summary>
    [Column("ISTEK_TARIH")]
    public DateTime IstekTarih { get; set; }

    [Column("ISTEK_SAAT")]
    public string IstekSaat { get; set; }

    [Column("MUSTERI_ISTEK_TIP_IDX")]
    public int MusteriIstekTipIdx { get; set; }

    /// <summary>
    /// A plain bool, so a new object starts with false here unless set.
    /// </summary>
    [Column("OTOMATIK_POSTING_OLUSTUR")]
    public bool OtomatikPostingOlustur { get; set; }
}
