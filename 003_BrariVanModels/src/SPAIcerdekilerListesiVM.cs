/*
 * Maps one row of a query result by column name: each Column attribute names the result column
 * that its property reads. EF requires a key, so MUSTERI_ID is marked as one.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace BrariVan.Models;

public class SPAIcerdekilerListesiVM
{
    /// <summary>
    /// Under a tracking query, rows sharing a MUSTERI_ID come back as the same entity instance.
    /// </summary>
    [Key]
    [Column("MUSTERI_ID")]
    public int MusteriId { get; set; }
    [Column("MUSTERI_AD")]
    public string MusteriAd { get; set; }
    [Column("MUSTERI_SOYAD")]
    public string MusteriSoyad { get; set; }
    /// <summary>
    /// The dates and REZERVASYON_ODA_ID are non-nullable, so a NULL in those columns makes loading
    /// the row fail.
    /// </summary>
    [Column("GIRIS_TARIH")]
    public DateTime GirisTarih { get; set; }
    [Column("CIKIS_TARIH")]
    public DateTime CikisTarih { get; set; }
    [Column("TELEFON")]
    public string Telefon { get; set; }
    [Column("GSM_NO")]
    public string GsmNo { get; set; }
    [Column("EMAIL")]
    public string Email { get; set; }
    [Column("ODA_NO")]
    public string OdaNo { get; set; }
    [Column("REZERVASYON_ODA_ID")]
    public int RezervasyonOdaId { get; set; }
}
