/*
 * Maps one row of the REZERVASYON_ODA_TIP table to an object through data-annotation attributes.
 * Each property names its column and RezervasyonOdaTipId is the key. Two navigation properties
 * link the row to its Rezervasyon parent and to a list of RezervasyonOda rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models;

[Table("REZERVASYON_ODA_TIP")]
public class RezervasyonOdaTip
{
    [Key]
    [Column("REZERVASYON_ODA_TIP_ID")]
    public int RezervasyonOdaTipId { get; set; }

    [Column("ODA_TIP_IDX")]
    public int OdaTipIdx { get; set; }

    [Column("REZERVASYON_IDX")]
    public int RezervasyonIdx { get; set; }

    /// <summary>
    /// OdaAdet, OdaKisiAdet and FiyatIdx are non-nullable ints, so an unset value is stored as 0
    /// rather than null.
    /// </summary>
    [Column("ODA_ADET")]
    public int OdaAdet { get; set; }

    [Column("ODA_KISI_ADET")]
    public int OdaKisiAdet { get; set; }

    [Column("FIYAT_IDX")]
    public int FiyatIdx { get; set; }

    [Column("KAYIT_YAPAN_ID")]
    public int KayitYapanId { get; set; }

    [Column("KAYIT_TARIH")]
    public DateTime KayitTarih { get; set; }

    [Column("DUZELTME_YAPAN_ID")]
    public int DuzeltmeYapanId { get; set; }

    [Column("DUZELTME_TARIH")]
    public DateTime DuzeltmeTarih { get; set; }

    [Column("RM")]
    public string Rm { get; set; }

    [Column("ODA_TIP_GUNLUK_FIYAT_VAR_MI")]
    public bool OdaTipGunlukFiyatVarMi { get; set; }

    /// <summary>
    /// ForeignKey ties this navigation to the RezervasyonIdx property above, so that int holds the
    /// parent's key.
    /// </summary>
    [ForeignKey("RezervasyonIdx")]
    public virtual Rezervasyon Rezervasyon { get; set; }

    /// <summary>
    /// Starts as an empty list, so code can add rows or loop over it on a new object without a null
    /// check.
    /// </summary>
    public virtual List<RezervasyonOda> RezervasyonOdalar { get; set; } = new List<RezervasyonOda>();
}
