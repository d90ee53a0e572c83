/*
 * Maps the ODA_OZELLIK table, whose rows pair an ODA_IDX value with an ODA_OZELLIK_TIP_IDX value.
 * Every column here uses a non-nullable type, including the audit dates, so a new object holds 0
 * and DateTime.MinValue until set.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models;

[Table("ODA_OZELLIK")]
public class OdaOzellik
{
    [Key]
    [Column("ODA_OZELLIK_ID")]
    public int OdaOzellikId { get; set; }
    [Column("ODA_IDX")]
    public int OdaIdx { get; set; }
    [Column("ODA_OZELLIK_TIP_IDX")]
    public int OdaOzellikTipIdx { get; set; }
    [Column("KAYIT_YAPAN_ID")]
    public int KayitYapanId { get; set; }
    [Column("KAYIT_TARIH")]
    public DateTime KayitTarih { get; set; }
    [Column("DUZELTME_YAPAN_ID")]
    public int DuzeltmeYapanId { get; set; }
    [Column("DUZELTME_TARIH")]
    public DateTime DuzeltmeTarih { get; set; }
}
