/*
 * Maps the SH_TIP table as a lookup of named rows, each carrying a set of non-nullable bool flag
 * columns next to ShTipAd. Sh.ShTipIdx and ShDetay.ShTipIdx hold values of this key as plain ints.
 * No navigation ties them to this class, so reading the flags needs a separate query on ShTipId.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace BrariVan.Models;

/// <summary>
/// sh_tip tablosu
/// </summary>
[Table("SH_TIP")]
public class ShTip
{
    [Key]
    [Column("SH_TIP_ID")]
    public int ShTipId { get; set; }

    [Column("SH_TIP_AD")]
    public string ShTipAd { get; set; }

    /// <summary>
    /// The four audit columns are nullable, so code reading them must handle null.
    /// </summary>
    [Column("KAYIT_TARIH")]
    public DateTime? KayitTarih { get; set; }

    [Column("DUZELTME_YAPAN_ID")]
    public int? DuzeltmeYapanId { get; set; }

    [Column("DUZELTME_TARIH")]
    public DateTime? DuzeltmeTarih { get; set; }

    [Column("KAYIT_YAPAN_ID")]
    public int? KayitYapanId { get; set; }

    /// <summary>
    /// Each flag is false on a new object. Nothing here stops several flags from being true on the
    /// same row.
    /// </summary>
    [Column("GIRIS")]
    public bool Giris { get; set; }

    [Column("SATINALMA_IADE_MI")]
    public bool SatinalmaIadeMi { get; set; }

    [Column("SATINALMA_MI")]
    public bool SatinalmaMi { get; set; }

    [Column("POS_SATIS_MI")]
    public bool PosSatisMi { get; set; }

    [Column("SATIS_MI")]
    public bool SatisMi { get; set; }

    [Column("SATIS_IADE_MI")]
    public bool SatisIadeMi { get; set; }

    [Column("SERBEST_GIRIS_MI")]
    public bool SerbestGirisMi { get; set; }

    [Column("SERBEST_CIKIS_MI")]
    public bool SerbestCikisMi { get; set; }

    [Column("PERSONEL_YEMEGI_MI")]
    public bool PersonelYemegiMi { get; set; }

    [Column("FIRE_CIKIS_MI")]
    public bool FireCikisMi { get; set; }

    [Column("URETIM_EMRI_MI")]
    public bool UretimEmriMi { get; set; }

    [Column("DEPO_TRANSFER_CIKIS_MI")]
    public bool DepoTransferCikisMi { get; set; }

    [Column("DEPO_TRANSFER_GIRIS_MI")]
    public bool DepoTransferGirisMi { get; set; }

    [Column("TUKETIM_MI")]
    public bool TuketimMi { get; set; }

    [Column("SAYIM_DEPO_GIRIS_MI")]
    public bool SayimDepoGirisMi { get; set; }

    [Column("SAYIM_DEPO_CIKIS_MI")]
    public bool SayimDepoCikisMi { get; set; }

    [Column("URETIM_EMRI_SARF_MI")]
    public bool UretimEmriSarfMi { get; set; }
}
