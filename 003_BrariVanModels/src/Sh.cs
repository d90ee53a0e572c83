/*
 * Maps the SH table as a header row that owns a list of ShDetay lines. Each line's ShIdx, named by
 * the ForeignKey on ShDetay.Sh, holds this row's ShId. The constructor gives every new instance an
 * empty line list, so lines can be added before the first save. Most links, such as SirketIdx,
 * UretimEmriIdx, StokTransferIdx and SayimIdx, are nullable ints with no navigation, so a header
 * can exist without any of them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models;

[Table("SH")]
public class Sh
{
    [Key]
    [Column("SH_ID")]
    public int ShId { get; set; }

    [Column("SH_NO")]
    public string ShNo { get; set; }

    [Column("BELGE_NO")]
    public string BelgeNo { get; set; }

    [Column("BELGE_TARIH")]
    public DateTime? BelgeTarih { get; set; }

    /// <summary>
    /// Tarih, ShTipIdx, KayitYapanId and KayitTarih are non-nullable. An unset value is saved as 0
    /// or DateTime.MinValue rather than null.
    /// </summary>
    [Column("TARIH")]
    public DateTime Tarih { get; set; }

    [Column("SIRKET_IDX")]
    public int? SirketIdx { get; set; }

    [Column("FATURA_NO")]
    public string FaturaNo { get; set; }

    [Column("FATURA_TARIH")]
    public DateTime? FaturaTarih { get; set; }

    [Column("IRSALIYE_NO")]
    public string IrsaliyeNo { get; set; }

    [Column("ACIKLAMA")]
    public string Aciklama { get; set; }

    [Column("IRSALIYE_TARIH")]
    public DateTime? IrsaliyeTarih { get; set; }

    [Column("URETIM_EMRI_IDX")]
    public int? UretimEmriIdx { get; set; }

    [Column("STOK_TRANSFER_IDX")]
    public int? StokTransferIdx { get; set; }

    [Column("ISKONTO")]
    public double? Iskonto { get; set; }

    [Column("YUZDE")]
    public bool? Yuzde { get; set; }

    [Column("SH_TIP_IDX")]
    public int ShTipIdx { get; set; }

    [Column("KAYIT_YAPAN_ID")]
    public int KayitYapanId { get; set; }

    [Column("KAYIT_TARIH")]
    public DateTime KayitTarih { get; set; }

    [Column("DUZELTME_YAPAN_ID")]
    public int? DuzeltmeYapanId { get; set; }

    [Column("DUZELTME_TARIH")]
    public DateTime? DuzeltmeTarih { get; set; }

    [Column("ENTEGRASYON_YAPILDI_MI")]
    public bool EntegrasyonYapildiMi { get; set; }

    [Column("SAYIM_IDX")]
    public int? SayimIdx { get; set; }

    [Column("URETIM_STOK_IDX")]
    public int? UretimStokIdx { get; set; }

    [Column("URETIM_STOK_OLCU_BIRIM_IDX")]
    public int? UretimStokOlcuBirimIdx { get; set; }

    [Column("URETIM_MIKTAR")]
    public double? UretimMiktar { get; set; }

    [Column("URETIM_DEPO_IDX")]
    public int? UretimDepoIdx { get; set; }

    [Column("REF_SH_DETAY_IDX")]
    public int? RefShDetayIdx { get; set; }

    /// <summary>
    /// EF pairs this collection by convention with ShDetay's single Sh navigation.
    /// </summary>
    public virtual List<ShDetay> ShDetaylar { get; set; }

    public Sh()
    {
        ShDetaylar = new List<ShDetay>();
    }
}
