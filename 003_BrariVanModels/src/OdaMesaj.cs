/*
 * Maps the ODA_MESAJ table, whose rows link by integer columns to other records and hold a date,
 * time text, KONU, ACIKLAMA and YAPILAN text, a closing date and time, a DURUM flag and a group of
 * IZIN fields. Audit columns are nullable, but the other dates are non-nullable DateTime, so unset
 * ones hold DateTime.MinValue.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models;

[Table("ODA_MESAJ")]
public class OdaMesaj
{
    [Key]
    [Column("ODA_MESAJ_ID")]
    public int OdaMesajId { get; set; }
    [Column("ODA_IDX")]
    public int OdaIdx { get; set; }
    [Column("KONAKLAMA_IDX")]
    public int KonaklamaIdx { get; set; }
    [Column("KONAKLAMA_MUSTERI_IDX")]
    public int KonaklamaMusteriIdx { get; set; }
    [Column("TARIH")]
    public DateTime Tarih { get; set; }
    [Column("SAAT")]
    public string? Saat { get; set; }
    [Column("KONU")]
    public string? Konu { get; set; }
    [Column("ACIKLAMA")]
    public string? Aciklama { get; set; }
    [Column("YAPILAN")]
    public string? Yapilan { get; set; }
    [Column("KAPANMA_TARIH")]
    public DateTime KapanmaTarih { get; set; }
    [Column("KAPANMA_SAAT")]
    public string? KapanmaSaat { get; set; }
    [Column("DURUM")]
    public bool Durum { get; set; }
    [Column("KAYIT_YAPAN_ID")]
    public int? KayitYapanId { get; set; }
    [Column("KAYIT_TARIH")]
    public DateTime? KayitTarih { get; set; }
    [Column("DUZELTME_YAPAN_ID")]
    public int? DuzeltmeYapanId { get; set; }
    [Column("DUZELTME_TARIH")]
    public DateTime? DuzeltmeTarih { get; set; }
    [Column("IZIN_MI")]
    public bool IzinMi { get; set; }
    [Column("IZIN_BITIS_TARIH")]
    public DateTime IzinBitisTarih { get; set; }
    /// <summary>
    /// IZIN_BITIS_TARIH_DEGISTI_MI and ESKI_IZIN_BITIS_TARIH are separate columns; nothing in this
    /// class sets them when IzinBitisTarih changes, so they hold only what is assigned.
    /// </summary>
    [Column("IZIN_BITIS_TARIH_DEGISTI_MI")]
    public bool IzinBitisTarihDegistiMi { get; set; }
    [Column("ESKI_IZIN_BITIS_TARIH")]
    public DateTime EskiIzinBitisTarih { get; set; }
}
