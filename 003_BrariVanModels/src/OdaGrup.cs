/*
 * Maps the ODA_GRUP table to an entity whose property names differ from its upper-case column
 * names, so the Column attributes, not the property names, decide which database columns are read
 * and written.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models;

[Table("ODA_GRUP")]
public class OdaGrup
{
    [Key]
    [Column("ODA_GRUP_ID")]
    public int OdaGrupId { get; set; }
    [Column("GRUP_AD")]
    public string? GrupAd { get; set; }
    [Column("GRUP_ACIKLAMA")]
    public string? GrupAciklama { get; set; }
    /// <summary>
    /// The audit columns use nullable types, so a row with no recorded user or time loads as null.
    /// </summary>
    [Column("KAYIT_YAPAN_ID")]
    public int? KayitYapanId { get; set; }
    [Column("KAYIT_TARIH")]
    public DateTime? KayitTarih { get; set; }
    [Column("DUZELTME_YAPAN_ID")]
    public int? DuzeltmeYapanId { get; set; }
    [Column("DUZELTME_TARIH")]
    public DateTime? DuzeltmeTarih { get; set; }
}
