/*
 * Maps the ODA_TIP table, holding integer references in ODA_GRUP_IDX and SISTEM_ODA_KATEGORI_IDX,
 * name and description text, and several integer and flag settings.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models;

[Table("ODA_TIP")]
public class OdaTip
{
    [Key]
    [Column("ODA_TIP_ID")]
    public int OdaTipId { get; set; }
    [Column("ODA_GRUP_IDX")]
    public int OdaGrupIdx { get; set; }
    [Column("SISTEM_ODA_KATEGORI_IDX")]
    public int SistemOdaKategoriIdx { get; set; }
    [Column("ODA_TIP_AD")]
    public string? OdaTipAd { get; set; }
    [Column("ODA_TIP_ACIKLAMA")]
    public string? OdaTipAciklama { get; set; }
    [Column("ODA_KAPASITE")]
    public int OdaKapasite { get; set; }
    [Column("KAYIT_YAPAN_ID")]
    public int? KayitYapanId { get; set; }
    [Column("KAYIT_TARIH")]
    public DateTime? KayitTarih { get; set; }
    /// <summary>
    /// These edit columns are named DUZENLEME rather than the DUZELTME names used elsewhere in
    /// these files, and they are non-nullable while the KAYIT pair above is nullable.
    /// </summary>
    [Column("DUZENLEME_YAPAN_ID")]
    public int DuzenlemeYapanId { get; set; }
    [Column("DUZENLEME_TARIH")]
    public DateTime DuzenlemeTarih { get; set; }

    [Column("AKTIF_PASIF")]
    public bool AktifPasif { get; set; }
    [Column("KARSI_ODA_TIP_IDY")] 
    public int KarsiOdaTipIdy { get; set; }
    [Column("ODA_TIP_SIRA_NO")]
    public int OdaTipSiraNo { get; set; }
    /// <summary>
    /// MIN_KONTENJAN, like ODA_KAPASITE, is a non-nullable int and reads as 0 on a new object.
    /// </summary>
    [Column("MIN_KONTENJAN")]
    public int MinKontenjan { get; set; }





}
