/*
 * Maps the PANSIYON_TIP table: a primary key, a name, three bool columns and nullable audit
 * columns.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models;
[Table("PANSIYON_TIP")]
public class PansiyonTip
{
    [Key]
    [Column("PANSIYON_TIP_ID")]
    public int PansiyonTipId { get; set; }
    [Column("PANSIYON_TIP_AD")]
    public  string? PansiyonTipAd { get; set; }
    /// <summary>
    /// SABAH_YEMEK, OGLE_YEMEK and AKSAM_YEMEK are independent non-nullable bools, so any
    /// combination can be stored and a new object has all three false.
    /// </summary>
    [Column("SABAH_YEMEK")]
    public bool SabahYemek { get; set; }
    [Column("OGLE_YEMEK")]
    public bool OgleYemek { get; set; }
    [Column("AKSAM_YEMEK")]
    public bool AksamYemek { get; set; }
    [Column("KAYIT_YAPAN_ID")]
    public int? KayitYapanId { get; set; }
    [Column("KAYIT_TARIH")]
    public DateTime? KayitTarih { get; set; }
    [Column("DUZELTME_YAPAN_ID")]
    public int? DuzeltmeYapanId { get; set; }
    [Column("DUZELTME_TARIH")]
    public DateTime? DuzeltmeTarih { get; set; }
}
