/*
 * Maps the PARAMETRE table, whose rows hold ANAHTAR and DEGER text, an ACIKLAMA description, a
 * GORUNUR flag, nullable MODUL_IDX and PARAMETRE_TIP_IDX values and nullable audit columns.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models;

[Table("PARAMETRE")]
public class Parametre
{
    [Key]
    [Column("PARAMETRE_ID")]
    public int ParametreId { get; set; }
    [Column("MODUL_IDX")]
    public int? ModulIdx { get; set; }
    [Column("ANAHTAR")]
    public string? Anahtar { get; set; }
    [Column("DEGER")]
    public string? Deger { get; set; }
    [Column("ACIKLAMA")]
    public string? Aciklama { get; set; }
    [Column("GORUNUR")]
    public bool Gorunur { get; set; }
    [Column("PARAMETRE_TIP_IDX")]
    public int? ParametreTipIdx { get; set; }
    /// <summary>
    /// SORGU_SQL, ID_FIELD and AD_FIELD are plain strings here; this class only stores them and
    /// neither runs nor checks them.
    /// </summary>
    [Column("SORGU_SQL")]
    public string? SorguSql { get; set; }
    [Column("ID_FIELD")]
    public string? IdField { get; set; }
    [Column("AD_FIELD")]
    public string? AdField { get; set; }
    [Column("KAYIT_YAPAN_ID")]
    public int? KayitYapanId { get; set; }
    [Column("KAYIT_TARIH")]
    public DateTime? KayitTarih { get; set; }
    [Column("DUZELTME_YAPAN_ID")]
    public int? DuzeltmeYapanId { get; set; }
    [Column("DUZELTME_TARIH")]
    public DateTime? DuzeltmeTarih { get; set; }
}
