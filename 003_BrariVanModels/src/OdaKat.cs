/*
 * Maps the ODA_KAT table with an integer primary key, a nullable name, nullable audit columns and
 * a SIRA_NO integer.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models;

[Table("ODA_KAT")]
public class OdaKat
{
    [Key]
    [Column("ODA_KAT_ID")]
    public int OdaKatId { get; set; }
    [Column("ODA_KAT_AD")]
    public string? OdaKatAd { get; set; }
    [Column("KAYIT_YAPAN_ID")]
    public int? KayitYapanId { get; set; }
    [Column("KAYIT_TARIH")]
    public DateTime? KayitTarih { get; set; }
    [Column("DUZELTME_YAPAN_ID")]
    public int? DuzeltmeYapanId { get; set; }
    [Column("DUZELTME_TARIH")]
    public DateTime? DuzeltmeTarih { get; set; }
    /// <summary>
    /// SIRA_NO is non-nullable, unlike the audit columns above, so a new object starts at 0.
    /// </summary>
    [Column("SIRA_NO")]
    public int SiraNo { get; set; }
}
