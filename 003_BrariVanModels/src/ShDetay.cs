/*
 * Maps the SH_DETAY table, with one row per line under an Sh header. ShIdx holds the header key,
 * and the Sh navigation, tagged with ForeignKey, loads that header. Each line carries its own
 * StokIdx, DepoIdx, Adet and price columns. It also has nullable ints such as UretimEmriDetayIdx
 * and SiparisDetayIdx that may point at other rows.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace BrariVan.Models;

/// <summary>
/// sh_detay tablosu
/// </summary>
[Table("SH_DETAY")]
public class ShDetay
{
    [Key]
    [Column("SH_DETAY_ID")]
    public int ShDetayId { get; set; }

    [Column("REF_SH_DETAY_IDX")]
    public int? RefShDetayIdx { get; set; }

    [Column("SH_IDX")]
    public int ShIdx { get; set; }

    [Column("STOK_IDX")]
    public int StokIdx { get; set; }

    [Column("STOK_OLCU_BIRIM_IDX")]
    public int StokOlcuBirimIdx { get; set; }

    /// <summary>
    /// Iskonto is nullable while Iskonto2 is a plain double. Reads of the first need a fallback
    /// value, and the second defaults to 0.
    /// </summary>
    [Column("ISKONTO")]
    public double? Iskonto { get; set; }

    [Column("ADET")]
    public double Adet { get; set; }

    [Column("SAYIM_ADET")]
    public double? SayimAdet { get; set; }

    [Column("TARIH")]
    public DateTime Tarih { get; set; }

    [Column("KDV_IDX")]
    public int? KdvIdx { get; set; }

    [Column("KDV_TUTAR")]
    public double KdvTutar { get; set; }

    [Column("BARKOD")]
    public string Barkod { get; set; }

    [Column("BIRIM_FIYAT")]
    public double BirimFiyat { get; set; }

    /// <summary>
    /// Nothing in this class computes ToplamTutar from BirimFiyat and Adet, or KdvTutar from
    /// KdvIdx. Each value is saved as given.
    /// </summary>
    [Column("TOPLAM_TUTAR")]
    public double ToplamTutar { get; set; }

    [Column("DEPO_IDX")]
    public int DepoIdx { get; set; }

    [Column("URETIM_EMRI_DETAY_IDX")]
    public int? UretimEmriDetayIdx { get; set; }

    /// <summary>
    /// This repeats a column that Sh also has, and this class does nothing to keep it in step with
    /// Sh.ShTipIdx.
    /// </summary>
    [Column("SH_TIP_IDX")]
    public int ShTipIdx { get; set; }

    [Column("INDIRIMSIZ_FIYAT")]
    public double IndirimsizFiyat { get; set; }

    [Column("KAYIT_YAPAN_ID")]
    public int KayitYapanId { get; set; }

    [Column("KAYIT_TARIH")]
    public DateTime KayitTarih { get; set; }

    [Column("DUZELTME_YAPAN_ID")]
    public int? DuzeltmeYapanId { get; set; }

    [Column("DUZELTME_TARIH")]
    public DateTime? DuzeltmeTarih { get; set; }

    [Column("RECETE_STOK_IDX")]
    public int? ReceteStokIdx { get; set; }

    [Column("SAYIM_DUZELTME_MI")]
    public bool SayimDuzeltmeMi { get; set; }

    [Column("IS_EMIR_DETAY_IDX")]
    public int? IsEmirDetayIdx { get; set; }

    [Column("A_ADISYON_DETAY_IDX")]
    public int? AAdisyonDetayIdx { get; set; }

    [Column("SIPARIS_DETAY_IDX")]
    public int? SiparisDetayIdx { get; set; }

    [Column("REP_SH_DETAY_IDY")]
    public int? RepShDetayIdy { get; set; }

    [Column("BIRIM_MALIYET")]
    public double BirimMaliyet { get; set; }

    [Column("ISKONTO2")]
    public double Iskonto2 { get; set; }

    [ForeignKey("ShIdx")]
    public Sh Sh { get; set; }
}
