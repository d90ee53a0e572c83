/*
 * An EF entity for the YERLESIM_PLAN table: one plan per row tied to a POS through PosIdx, with a
 * name, a VarsayilanMi flag and audit columns. YerlesimPlanDetay rows carry a matching
 * YerlesimPlanIdx.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models;

[Table("YERLESIM_PLAN")]
public class YerlesimPlan
{
    [Column("YERLESIM_PLAN_ID")]
    [Key]
    public int YerlesimPlanId { get; set; }
    [Column("POS_IDX")]
    public int PosIdx { get; set; }
    /// <summary>
    /// A plain bool; nothing here stops several plans with the same PosIdx from all having it set.
    /// </summary>
    [Column("VARSAYILAN_MI")]
    public bool VarsayilanMi { get; set; }
    [Column("YERLESIM_PLANI_AD")]
    public string? YerlesimPlaniAd { get; set; }
    [Column("KAYIT_YAPAN_ID")]
    public int? KayitYapanId { get; set; }
    [Column("KAYIT_TARIH")]
    public DateTime? KayitTarih { get; set; }
    [Column("DUZELTME_YAPAN_ID")]
    public int? DuzeltmeYapanId { get; set; }
    [Column("DUZELTME_TARIH")]
    public DateTime? DuzeltmeTarih { get; set; }
}
