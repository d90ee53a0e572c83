/*
 * Maps the ODA_DURUM table: OdaDurumId is the primary key, and every other column uses a nullable
 * type, so a missing value stays null instead of becoming 0 or DateTime.MinValue.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models;

[Table("ODA_DURUM")]
public class OdaDurum
{
    [Key]
    [Column("ODA_DURUM_ID")]
    public int OdaDurumId { get; set; }
    [Column("ODA_DURUM_AD")]
    public string? OdaDurumAd { get; set; }
    [Column("KAYIT_YAPAN_ID")]
    public int? KayitYapanId { get; set; }
    [Column("KAYIT_TARIH")]
    public DateTime? KayitTarih { get; set; }
    [Column("DUZELTME_YAPAN_ID")]
    public int? DuzeltmeYapanId { get; set; }
    [Column("DUZELTME_TARIH")]
    public DateTime? DuzeltmeTarih { get; set; }
}
