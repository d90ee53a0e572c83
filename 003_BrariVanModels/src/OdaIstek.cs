/*
 * Maps the ODA_ISTEK table, whose rows carry integer references to other records, request text,
 * several dates and two flags. Every date here is a non-nullable DateTime, so a newly created
 * object holds DateTime.MinValue in each until it is set, and both flags start false.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models;

[Table("ODA_ISTEK")]
public class OdaIstek
{
    [Key]
    [Column("ODA_ISTEK_ID")]
    public int OdaIstekId { get; set; }
    [Column("BILDIRIM_TARIH")]
    public DateTime BildirimTarih { get; set; }
    [Column("KONAKLAMA_FIYAT_IDX")]
    public int KonaklamaFiyatIdx { get; set; }
    [Column("ODA_IDX")]
    public int OdaIdx { get; set; }
    [Column("DEPARTMAN_IDX")]
    public int DepartmanIdx { get; set; }
    [Column("ISTEK_ACIKLAMA")]
    public string? IstekAciklama { get; set; }
    [Column("UYARI_SURE_IDX")]
    public int UyariSureIdx { get; set; }
    [Column("ISTENILEN_TARIH")]
    public DateTime IstenilenTarih { get; set; }
    /// <summary>
    /// The requested time is kept as text in its own column, separate from the ISTENILEN_TARIH
    /// date.
    /// </summary>
    [Column("ISTENILEN_SAAT")]
    public string? IstenilenSaat { get; set; }
    [Column("ISI_YAPAN")]
    public string? IsiYapan { get; set; }
    [Column("BITIS_TARIH")]
    public DateTime BitisTarih { get; set; }
    [Column("TAMAMLANDI")]
    public bool Tamamlandi { get; set; }
    [Column("TARIH")]
    public DateTime Tarih { get; set; }
    [Column("SON_GOSTERIM_TARIH")]
    public DateTime SonGosterimTarih { get; set; }
    [Column("OKUNDU")]
    public bool Okundu { get; set; }

}
