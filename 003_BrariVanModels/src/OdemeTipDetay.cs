/*
 * Maps the ODEME_TIP_DETAY table, whose rows hold integer values in ODEME_TIP_IDX, FOLYO_TIP_IDX
 * and HESAP_IDX plus a FOLYO_NO value and nullable audit columns. FOLYO_NO is a string rather than
 * an int, so its value is kept exactly as stored text.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models;
[Table("ODEME_TIP_DETAY")]
public class OdemeTipDetay
{
    [Key]
    [Column("ODEME_TIP_DETAY_ID")]
    public int OdemeTipDetayId { get; set; }
    [Column("ODEME_TIP_IDX")]
    public int OdemeTipIdx { get; set; }
    [Column("FOLYO_TIP_IDX")]
    public int FolyoTipIdx { get; set; }
    [Column("HESAP_IDX")]
    public int HesapIdx { get; set; }
    [Column("FOLYO_NO")]
    public string? FolyoNo { get; set; }
    [Column("KAYIT_YAPAN_ID")]
    public int? KayitYapanId { get; set; }
    [Column("KAYIT_TARIH")]
    public DateTime? KayitTarih { get; set; }
    [Column("DUZELTME_YAPAN_ID")]
    public int? DuzeltmeYapanId { get; set; }
    [Column("DUZELTME_TARIH")]
    public DateTime? DuzeltmeTarih { get; set; }
}
