/*
 * An EF entity for URUN_GRUP_SIRALAMA_DETAY. Each row has a required UrunGrupSiralamaIdx and
 * nullable UrunGrupIdx, StokIdx and RefUrunGrupSiralamaDetayIdx integers, plus audit columns.
 * PosData carries these rows as UrunGrupSiralamaDetaylar.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models;

[Table("URUN_GRUP_SIRALAMA_DETAY")]
public class UrunGrupSiralamaDetay
{
    [Column("URUN_GRUP_SIRALAMA_DETAY_ID")]
    [Key]
    public int UrunGrupSiralamaDetayId { get; set; }
    [Column("URUN_GRUP_SIRALAMA_IDX")]
    public int UrunGrupSiralamaIdx { get; set; }
    /// <summary>
    /// A nullable integer with no navigation property or ForeignKey attribute, so any link it makes
    /// is resolved by the code that reads it.
    /// </summary>
    [Column("REF_URUN_GRUP_SIRALAMA_DETAY_IDX")]
    public int? RefUrunGrupSiralamaDetayIdx { get; set; }
    [Column("URUN_GRUP_IDX")]
    public int? UrunGrupIdx { get; set; }
    [Column("STOK_IDX")]
    public int? StokIdx { get; set; }
    [Column("KAYIT_YAPAN_ID")]
    public int? KayitYapanId { get; set; }
    [Column("KAYIT_TARIH")]
    public DateTime? KayitTarih { get; set; }
    [Column("DUZELTME_YAPAN_ID")]
    public int? DuzeltmeYapanId { get; set; }
    [Column("DUZELTME_TARIH")]
    public DateTime? DuzeltmeTarih { get; set; }
}
