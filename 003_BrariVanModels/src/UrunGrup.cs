/*
 * An EF entity mapped to the URUN_GRUP table, one row per group. It holds a name and note, three
 * category flags, display styling (PrgRenkNo, bold, underline and italic), a SiraNo, a cover-count
 * check flag, an Alkollu flag and creator and editor audit columns. PosData.UrunGruplar carries a
 * list of these.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace BrariVan.Models;

[Table("URUN_GRUP")]
public class UrunGrup
{
    [Key]
    [Column("URUN_GRUP_ID")]
    public int UrunGrupId { get; set; }
    [Column("URUN_GRUP_AD")]
    public string? UrunGrupAd { get; set; }
    [Column("URUN_GRUP_ACIKLAMA")]
    public string? UrunGrupAciklama { get; set; }
    /// <summary>
    /// Three separate nullable flags; nothing here makes them exclusive, so a group can have
    /// several set, and null stays distinct from false.
    /// </summary>
    [Column("YIYECEK")]
    public bool? Yiyecek { get; set; }
    [Column("ICECEK")]
    public bool? Icecek { get; set; }
    [Column("MUHTELIF")]
    public bool? Muhtelif { get; set; }
    [Column("KAYIT_YAPAN_ID")]
    public int KayitYapanId { get; set; }
    /// <summary>
    /// The creator id is required but its date is nullable, while both members of the edit pair
    /// below are nullable.
    /// </summary>
    [Column("KAYIT_TARIH")]
    public DateTime? KayitTarih { get; set; }
    [Column("DUZELTME_YAPAN_ID")]
    public int? DuzeltmeYapanId { get; set; }
    [Column("DUZELTME_TARIH")]
    public DateTime? DuzeltmeTarih { get; set; }
    [Column("PRG_RENK_NO")]
    public int? PrgRenkNo { get; set; }
    /// <summary>
    /// The style flags and the flags after them are non-nullable bools, so a NULL in those columns
    /// makes loading the row fail.
    /// </summary>
    [Column("KALIN_YAZI")]
    public bool KalinYazi { get; set; }
    [Column("ALTI_CIZGILI_YAZI")] 
    public bool AltiCizgiliYazi { get; set; }
    [Column("ITALIK_YAZI")]
    public bool ItalikYazi { get; set; }
    /// <summary>
    /// Nullable, so groups without a number must be handled by any code that sorts on it.
    /// </summary>
    [Column("SIRA_NO")]
    public int? SiraNo { get; set; }
    [Column("KUVER_SAYISI_KONTROL_EDILSIN_MI")]
    public bool KuverSayisiKontrolEdilsinMi { get; set; }
    [Column("ALKOLLU")]
    public bool Alkollu { get; set; }
}
