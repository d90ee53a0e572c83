/*
 * Maps the ODA_OZELLIK_TIP table to an entity with an integer primary key, a nullable name and
 * four nullable audit columns, whose Column attributes fix the database names apart from the
 * property names.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models;

[Table("ODA_OZELLIK_TIP")]
public class OdaOzellikTip
{
    [Key]
    [Column("ODA_OZELLIK_TIP_ID")]
    public int OdaOzellikTipId { get; set; }
    [Column("ODA_OZELLIK_TIP_AD")]
    public string? OdaOzellikTipAd { get; set; }
    [Column("KAYIT_YAPAN_ID")]
    public int? KayitYapanId { get; set; }
    [Column("KAYIT_TARIH")]
    public DateTime? KayitTarih { get; set; }
    [Column("DUZELTME_YAPAN_ID")]
    public int? DuzeltmeYapanId { get; set; }
    [Column("DUZELTME_TARIH")]
    public DateTime? DuzeltmeTarih { get; set; }
}
