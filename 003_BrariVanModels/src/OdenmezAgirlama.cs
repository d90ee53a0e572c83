/*
 * Maps the ODENMEZ_AGIRLAMA table, whose rows hold AD and SOYAD text, two double limits each
 * beside a bool flag, an audit user and date, and an AKTIF_PASIF flag.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models;

[Table("ODENMEZ_AGIRLAMA")]
public class OdenmezAgirlama
{
    [Key]
    [Column("ODENMEZ_AGIRLAMA_ID")]
    public int OdenmezAgirlamaId { get; set; }
    [Column("AD")]
    public string? Ad { get; set; }
    [Column("SOYAD")]
    public string? Soyad { get; set; }
    /// <summary>
    /// The limits are double, so they are binary floating-point values rather than decimal; nothing
    /// here ties a limit to its flag.
    /// </summary>
    [Column("ODENMEZ_LIMIT")]
    public double OdenmezLimit { get; set; }
    [Column("ODENMEZ")]
    public bool Odenmez { get; set; }
    [Column("AGIRLAMA_LIMIT")]
    public double AgirlamaLimit { get; set; }
    [Column("AGIRLAMA")]
    public bool Agirlama { get; set; }
    [Column("KAYIT_YAPAN_ID")]
    public int KayitYapanId { get; set; }
    [Column("KAYIT_TARIH")]
    public DateTime? KayitTarih { get; set; }
    [Column("AKTIF_PASIF")]
    public bool AktifPasif { get; set; }
}
