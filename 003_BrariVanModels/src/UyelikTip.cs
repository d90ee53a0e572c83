/*
 * An EF entity for the UYELIK_TIP table: a type with a name and note, an AktifPasif flag, an
 * optional MusteriIdx, and creator and editor audit columns that are all nullable.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models;

[Table("UYELIK_TIP")]
public class UyelikTip
{
    [Column("UYELIK_TIP_ID")]
    [Key]
    public int UyelikTipId { get; set; }
    [Column("UYELIK_TIP_AD")]
    public string? UyelikTipAd { get; set; }
    [Column("UYELIK_TIP_ACIKLAMA")]
    public string? UyelikTipAciklama { get; set; }
    [Column("KAYIT_YAPAN_ID")]
    public int? KayitYapanId { get; set; }
    [Column("KAYIT_TARIH")]
    public DateTime? KayitTarih { get; set; }
    [Column("DUZELTME_YAPAN_ID")]
    public int? DuzeltmeYapanId { get; set; }
    [Column("DUZELTME_TARIH")]
    public DateTime? DuzeltmeTarih { get; set; }
    /// <summary>
    /// A non-nullable bool, so a new instance that never sets it is saved as false.
    /// </summary>
    [Column("AKTIF_PASIF")]
    public bool AktifPasif { get; set; }
    [Column("MUSTERI_IDX")]
    public int? MusteriIdx { get; set; }
}
