/*
 * Maps one row of the GARSON table onto plain auto-properties. The Table, Key and Column
 * annotations fix the table and column names, and the class has no logic, validation or
 * relationships of its own. Nullable members match columns that may be NULL, while the int key and
 * the non-nullable bool flags must always hold a value. A new instance has the key 0, every bool
 * false and every nullable member null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models
{
    /// <summary>
    /// Column names come from the attributes, not the property names, so renaming a property leaves
    /// the mapped column unchanged.
    /// </summary>
    [Table("GARSON")]
    public class Garson
    {
        /// <summary>
        /// If Entity Framework reads these annotations, its convention makes an int key like this
        /// database-generated, so it stays 0 until the row is saved.
        /// </summary>
        [Key]
        [Column("GARSON_ID")]
        public int GarsonId { get; set; }
        [Column("GARSON_AD")]
        public string? GarsonAd { get; set; }
        [Column("GARSON_SOYAD")]
        public string? GarsonSoyad { get; set; }
        /// <summary>
        /// A plain scalar with no navigation property or ForeignKey attribute, so no relationship
        /// or existence check comes from here. The other Idx and Idy columns work the same way.
        /// </summary>
        [Column("KULLANICI_IDX")]
        public int? KullaniciIdx { get; set; }
        [Column("GARSON_KODU")]
        public string? GarsonKodu { get; set; }
        /// <summary>
        /// This class never fills the audit columns, so callers must set them before saving.
        /// </summary>
        [Column("KAYIT_YAPAN_ID")]
        public int? KayitYapanId { get; set; }
        [Column("KAYIT_TARIH")]
        public DateTime? KayitTarih { get; set; }
        [Column("DUZELTME_YAPAN_ID")]
        public int? DuzeltmeYapanId { get; set; }
        [Column("DUZELTME_TARIH")]
        public DateTime? DuzeltmeTarih { get; set; }
        /// <summary>
        /// The bool flags from here on cannot hold NULL when read, and an unset flag is saved as
        /// false rather than left out.
        /// </summary>
        [Column("IPTAL")]
        public bool Iptal { get; set; }
        [Column("SIPARIS_VEREBILIR")]
        public bool SiparisVerebilir { get; set; }
        [Column("SIPARIS_IPTAL_EDEBILIR")]
        public bool SiparisIptalEdebilir { get; set; }
        [Column("TRANSFER_EDEBILIR")]
        public bool TransferEdebilir { get; set; }
        [Column("ADISYON_IPTAL_EDEBILIR")]
        public bool AdisyonIptalEdebilir { get; set; }
        [Column("ODENMEZ_AGIRLAMA_KULLANABILIR")]
        public bool OdenmezAgirlamaKullanabilir { get; set; }
        [Column("ODA_HESABINA_ATABILIR")]
        public bool OdaHesabinaAtabilir { get; set; }
        [Column("SIPARIS_FIYAT_DEGISTIREBILIR")]
        public bool SiparisFiyatDegistirebilir { get; set; }
        [Column("IKRAM_EDEBILIR")]
        public bool IkramEdebilir { get; set; }
        [Column("SERVIS_EKLEYEBILIR")]
        public bool ServisEkleyebilir { get; set; }
        [Column("KASA_KULLANABILIR")]
        public bool KasaKullanabilir { get; set; }
        [Column("MASTER_FOLYO_KULLANABILIR")]
        public bool MasterFolyoKullanabilir { get; set; }
        [Column("SUREKLI_ACIK_KALICAK")]
        public bool SurekliAcikKalicak { get; set; }
        [Column("RAPORLARI_GOREBILIR")]
        public bool RaporlariGorebilir { get; set; }
        [Column("POS_ODEMELERINI_GOREBILIR")]
        public bool PosOdemeleriniGorebilir { get; set; }
        [Column("HOUSE_KEEPING_YAPABILIR")]
        public bool HouseKeepingYapabilir { get; set; }
        [Column("REZERVASYON_ALABILIR")]
        public bool RezervasyonAlabilir { get; set; }
        [Column("YAZILMIS_SIPARIS_IPTAL_EDEBILIR")]
        public bool YazilmisSiparisIptalEdebilir { get; set; }
        [Column("TUM_MASALARA_BAKABILIR")]
        public bool TumMasalaraBakabilir { get; set; }
        [Column("GARSON_RENK_NO")]
        public int? GarsonRenkNo { get; set; }
        [Column("SIPARIS_ADET_DEGISTIREBILIR")]
        public bool SiparisAdetDegistirebilir { get; set; }
        [Column("TUMUNU_YAZDIR_KULLANABILIR")]
        public bool TumunuYazdirKullanabilir { get; set; }
        /// <summary>
        /// There is no range check, so a value such as 150 or -5 is accepted, as it is for
        /// MaxServisYuzde. Any limit belongs to the calling code.
        /// </summary>
        [Column("MAX_INDIRIM_YUZDE")]
        public double? MaxIndirimYuzde { get; set; }
        [Column("ODEME_ALABILIR")]
        public bool OdemeAlabilir { get; set; }
        [Column("HAREKET_FOLYO_DEGISTIREBILIR")]
        public bool HareketFolyoDegistirebilir { get; set; }
        [Column("POS_SALON_IDY")]
        public int? PosSalonIdy { get; set; }
        [Column("ADISYON_GORUNTULE_KULLANABILIR")]
        public bool AdisyonGoruntuleKullanabilir { get; set; }
        [Column("YENI_YAZDIRABILIR")]
        public bool YeniYazdirabilir { get; set; }
        /// <summary>
        /// Kept as free text, not a time type. Nothing checks its format or that MolaBitisSaat
        /// comes after it, so comparisons need parsing first.
        /// </summary>
        [Column("MOLA_BASLAMA_SAAT")]
        public string? MolaBaslamaSaat { get; set; }
        [Column("MOLA_BITIS_SAAT")]
        public string? MolaBitisSaat { get; set; }
        [Column("GUN_SONU_ALINABILIR_MI")]
        public bool GunSonuAlinabilirMi { get; set; }
        [Column("SPADA_KULLANILSIN_MI")]
        public bool SpadaKullanilsinMi { get; set; }
        [Column("PAKET_DEGISTIREBILIR")]
        public bool PaketDegistirebilir { get; set; }
        [Column("POS_MASA_IDY")]
        public int? PosMasaIdy { get; set; }
        [Column("URUN_TRANSFER_EDEBILIR")]
        public bool UrunTransferEdebilir { get; set; }
        [Column("INDIRIM_YAPABILIR")]
        public bool IndirimYapabilir { get; set; }
        [Column("MAX_SERVIS_YUZDE")]
        public double? MaxServisYuzde { get; set; }
        [Column("SIPARIS_BOLEBILIR")]
        public bool SiparisBolebilir { get; set; }
        [Column("GARSON_ACIKLAMA")]
        public string? GarsonAciklama { get; set; }
        [Column("ODEME_IPTAL_EDEBILIR")]
        public bool OdemeIptalEdebilir { get; set; }
        [Column("CEP_TEL")]
        public string? CepTel { get; set; }
        [Column("SMS_BILDIRIM")]
        public bool SmsBildirim { get; set; }
        [Column("URUN_FIRE_EDEBILIR")]
        public bool UrunFireEdebilir { get; set; }
        [Column("ADISYON_FIRE_EDEBILIR")]
        public bool AdisyonFireEdebilir { get; set; }
        [Column("GORUNTULENMIS_ADISYON_IPTAL_EDEBILIR")]
        public bool GoruntulenmisAdisyonIptalEdebilir { get; set; }
        [Column("GARSON_TRANSFER_EDEBILIR")]
        public bool GarsonTransferEdebilir { get; set; }
        /// <summary>
        /// Nullable, so null and 0 are distinct stored values and readers must decide what null
        /// means.
        /// </summary>
        [Column("GUNLUK_MAX_IKRAM_ADET")]
        public int? GunlukMaxIkramAdet { get; set; }
    }
}
