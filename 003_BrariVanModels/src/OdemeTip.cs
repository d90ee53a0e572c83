/*
 * Maps the ODEME_TIP table: a primary key, code and name text, an integer FOLYO_TIP_IDX and
 * nullable audit columns. FolyoTipIdx is non-nullable, so a new object holds 0 there until
 * assigned.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models;
[Table("ODEME_TIP")]
public class OdemeTip
{
    [Key]
    [Column("ODEME_TIP_ID")]
    public int OdemeTipId { get; set; }
    [Column("ODEME_TIP_KOD")]
    public string? OdemeTipKod { get; set; }
    [Column("ODEME_TIP_AD")]
    public string? OdemeTipAd { get; set; }
    [Column("FOLYO_TIP_IDX")]
    public int FolyoTipIdx { get; set; }
    [Column("KAYIT_YAPAN_ID")]
    public int? KayitYapanId { get; set; }
    [Column("KAYIT_TARIH")]
    public DateTime? KayitTarih { get; set; }
    [Column("DUZELTME_YAPAN_ID")]
    public int? DuzeltmeYapanId { get; set; }
    [Column("DUZELTME_TARIH")]
    public DateTime? DuzeltmeTarih { get; set; }
}
