/*
 * Maps the ODA_HAREKET table, whose rows hold integer values in ODA_DURUM_IDX, ODA_IDX and
 * KULLANICI_IDX plus an OTEL_TARIH date and audit fields; no foreign keys or navigation properties
 * are declared.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models;

[Table("ODA_HAREKET")]
public class OdaHareket
{
    [Key]
    [Column("ODA_HAREKET_ID")]
    public int OdaHareketId { get; set; }
    [Column("ODA_DURUM_IDX")]
    public int OdaDurumIdx { get; set; }
    [Column("ODA_IDX")]
    public int OdaIdx { get; set; }
    [Column("KULLANICI_IDX")]
    public int KullaniciIdx { get; set; }
    [Column("OTEL_TARIH")]
    public DateTime? OtelTarih { get; set; }
    /// <summary>
    /// Both audit user columns are non-nullable int while both audit dates are nullable, so a new
    /// object has 0 here but null dates.
    /// </summary>
    [Column("KAYIT_YAPAN_ID")]
    public int KayitYapanId { get; set; }
    [Column("KAYIT_TARIH")]
    public DateTime? KayitTarih { get; set; }
    [Column("DUZELTME_YAPAN_ID")]
    public int DuzeltmeYapanId { get; set; }
    [Column("DUZELTME_TARIH")]
    public DateTime? DuzeltmeTarih { get; set; }
}
