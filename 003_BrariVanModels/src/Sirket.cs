/*
 * Maps the SIRKET table, whose key SirketId is the value that Sh and SirketAdres store in their
 * SirketIdx columns. Every other column is nullable or a string, including the bool ones, so
 * readers must treat null as a separate case and not as false. SirketIdx in this class is a
 * nullable int with no navigation, so any row it names must be looked up separately. The only
 * navigation is the SirketHareketler list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace BrariVan.Models;

/// <summary>
/// sirket tablosu
/// </summary>
[Table("SIRKET")]
public class Sirket
{
    [Key]
    [Column("SIRKET_ID")]
    public int SirketId { get; set; }

    [Column("SIRKET_TIP_IDX")]
    public int? SirketTipIdx { get; set; }

    [Column("UNVAN")]
    public string Unvan { get; set; }

    [Column("TICARI_UNVAN")]
    public string TicariUnvan { get; set; }

    /// <summary>
    /// OpsiyonSuresi and OdemeSuresi are bare int counts, and this class records no unit for them.
    /// </summary>
    [Column("OPSIYON_SURESI")]
    public int? OpsiyonSuresi { get; set; }

    [Column("ODEME_NOT")]
    public string OdemeNot { get; set; }

    [Column("ODEME_SURESI")]
    public int? OdemeSuresi { get; set; }

    [Column("SIRKET_IDX")]
    public int? SirketIdx { get; set; }

    [Column("KOMISYON_TIP_IDX")]
    public int? KomisyonTipIdx { get; set; }

    [Column("VERGI_DAIRESI")]
    public string VergiDairesi { get; set; }

    [Column("VERGI_NO")]
    public string VergiNo { get; set; }

    [Column("KREDI_TIP_IDX")]
    public int? KrediTipIdx { get; set; }

    [Column("MUHASEBE_HESAP_IDX")]
    public int? MuhasebeHesapIdx { get; set; }

    /// <summary>
    /// TahminiGelir and Depozit are double?, so an unset value stays null rather than 0, and any
    /// total must decide how to treat it.
    /// </summary>
    [Column("TAHMINI_GELIR")]
    public double? TahminiGelir { get; set; }

    [Column("DOVIZ_IDX")]
    public int? DovizIdx { get; set; }

    [Column("DIL_IDX")]
    public int? DilIdx { get; set; }

    [Column("WEB")]
    public string Web { get; set; }

    [Column("KULLANICI_IDX")]
    public int? KullaniciIdx { get; set; }

    [Column("CALISAN_SAYISI")]
    public int? CalisanSayisi { get; set; }

    [Column("ONCELIK_DEGERI")]
    public int? OncelikDegeri { get; set; }

    [Column("EMAIL_BILGILENDIRME")]
    public bool? EmailBilgilendirme { get; set; }

    [Column("BILGILENDIRME_TIP_IDX")]
    public int? BilgilendirmeTipIdx { get; set; }

    /// <summary>
    /// Kilit, Onay, AktifPasif and the other bool? columns have three states. A test such as Kilit
    /// == true treats null the same as false.
    /// </summary>
    [Column("KILIT")]
    public bool? Kilit { get; set; }

    [Column("KILIT_ACIKLAMA")]
    public string KilitAciklama { get; set; }

    [Column("ONAY")]
    public bool? Onay { get; set; }

    [Column("KAYIT_YAPAN_ID")]
    public int? KayitYapanId { get; set; }

    [Column("KAYIT_TARIH")]
    public DateTime? KayitTarih { get; set; }

    [Column("DUZELTME_YAPAN_ID")]
    public int? DuzeltmeYapanId { get; set; }

    [Column("DUZELTME_TARIH")]
    public DateTime? DuzeltmeTarih { get; set; }

    [Column("BORC_ALACAK")]
    public bool? BorcAlacak { get; set; }

    [Column("FO_CALISIR")]
    public bool? FoCalisir { get; set; }

    [Column("SIRKET_ENTEGRASYON_KOD")]
    public string SirketEntegrasyonKod { get; set; }

    [Column("ODEME_TIP_IDX")]
    public int? OdemeTipIdx { get; set; }

    [Column("SOB_IDX")]
    public int? SobIdx { get; set; }

    [Column("SATIS_YAPILABILIR_MI")]
    public bool? SatisYapilabilirMi { get; set; }

    [Column("SIRKET_RENK_NO")]
    public int? SirketRenkNo { get; set; }

    [Column("AKTIF_PASIF")]
    public bool? AktifPasif { get; set; }

    [Column("EFATURA_KULLANIYOR_MU")]
    public bool? EfaturaKullaniyorMu { get; set; }

    [Column("FATURA_UYARI")]
    public bool? FaturaUyari { get; set; }

    [Column("MERSIS_NO")]
    public string MersisNo { get; set; }

    [Column("TICARI_SICIL_NO")]
    public string TicariSicilNo { get; set; }

    [Column("DEPOZIT")]
    public double? Depozit { get; set; }

    /// <summary>
    /// Created empty along with the object, so loops and Add calls work on a new Sirket without a
    /// null check.
    /// </summary>
    public virtual List<SirketHareket> SirketHareketler { get; set; } = new List<SirketHareket>();
}
