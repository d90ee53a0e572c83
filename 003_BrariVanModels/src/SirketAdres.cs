/*
 * Maps the SIRKET_ADRES table, whose rows are tied to a Sirket through the non-nullable SirketIdx
 * int. No navigation is declared, so the Sirket must be fetched by that value.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace BrariVan.Models;

[Table("SIRKET_ADRES")]
public class SirketAdres
{
    [Key]
    [Column("SIRKET_ADRES_ID")]
    public int SirketAdresId { get; set; }

    [Column("SIRKET_IDX")]
    public int SirketIdx { get; set; }

    /// <summary>
    /// AdresTipIdx and UlkeIdx are non-nullable, so an unset value is stored as 0.
    /// </summary>
    [Column("ADRES_TIP_IDX")]
    public int AdresTipIdx { get; set; }

    [Column("ADRES")]
    public string Adres { get; set; }

    [Column("ULKE_IDX")]
    public int UlkeIdx { get; set; }

    [Column("IL")]
    public string Il { get; set; }

    [Column("ILCE")]
    public string Ilce { get; set; }

    [Column("POSTA_KOD")]
    public string PostaKod { get; set; }

    [Column("EMAIL")]
    public string Email { get; set; }

    [Column("WEB")]
    public string Web { get; set; }

    /// <summary>
    /// The contact fields are free strings, and this class does no format checks on them.
    /// </summary>
    [Column("TELEFON")]
    public string Telefon { get; set; }

    [Column("FAX")]
    public string Fax { get; set; }

    [Column("GSM")]
    public string Gsm { get; set; }

    /// <summary>
    /// A plain bool on each row. Nothing in this class limits how many rows with the same SirketIdx
    /// have it set.
    /// </summary>
    [Column("VARSAYILAN")]
    public bool Varsayilan { get; set; }

    [Column("KAYIT_YAPAN_ID")]
    public int? KayitYapanId { get; set; }

    [Column("KAYIT_TARIH")]
    public DateTime? KayitTarih { get; set; }

    [Column("DUZELTME_YAPAN_ID")]
    public int? DuzeltmeYapanId { get; set; }

    [Column("DUZELTME_TARIH")]
    public DateTime? DuzeltmeTarih { get; set; }

    [Column("ADRES_VERGI_DAIRE")]
    public string AdresVergiDaire { get; set; }

    [Column("ADRES_VERGI_NO")]
    public string AdresVergiNo { get; set; }

    [Column("SIRKET_GIB_EMAIL")]
    public string SirketGibEmail { get; set; }
}
