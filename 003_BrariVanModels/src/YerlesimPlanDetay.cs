/*
 * An EF entity for YERLESIM_PLAN_DETAY: one item on a plan, selected by YerlesimPlanIdx. Each item
 * has an optional SekilIdx and PosMasaIdx, an X and Y position, an En and Boy size, an optional
 * Renk and audit columns.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace BrariVan.Models;

[Table("YERLESIM_PLAN_DETAY")]
public class YerlesimPlanDetay
{
    [Column("YERLESIM_PLAN_DETAY_ID")]
    [Key]
    public int YerlesimPlanDetayId { get; set; }
    [Column("YERLESIM_PLAN_IDX")]
    public int YerlesimPlanIdx { get; set; }
    [Column("SEKIL_IDX")]
    public int? SekilIdx { get; set; }
    [Column("POS_MASA_IDX")]
    public int? PosMasaIdx { get; set; }
    /// <summary>
    /// X, Y, En and Boy are plain ints with no range attributes, so zero or negative values load
    /// and save exactly as stored.
    /// </summary>
    [Column("X")]
    public int X { get; set; }
    [Column("Y")]
    public int Y { get; set; }
    [Column("EN")]
    public int En { get; set; }
    [Column("BOY")]
    public int Boy { get; set; }
    /// <summary>
    /// A nullable int; a row without a colour loads as null rather than zero.
    /// </summary>
    [Column("RENK")]
    public int? Renk { get; set; }
    [Column("KAYIT_YAPAN_ID")]
    public int? KayitYapanId { get; set; }
    [Column("KAYIT_TARIH")]
    public DateTime? KayitTarih { get; set; }
    [Column("DUZELTME_YAPAN_ID")]
    public int? DuzeltmeYapanId { get; set; }
    [Column("DUZELTME_TARIH")]
    public DateTime? DuzeltmeTarih { get; set; }
}
