/*
 * Maps one row of ADISYON_DETAY, a line that belongs to one Adisyon through the required
 * AdisyonIdx key, with optional links to a referenced detail row and to ShDetay. The constructor
 * gives AdisyonDetayGarPisler an empty list, so child AdisyonDetayGarPis rows can be added to a
 * new detail at once. Navigations marked [IgnoreDataMember] are left out by serializers that
 * honour that attribute. [NotMapped] properties live only in memory, and Tutar is worked out from
 * Adet and Fiyat on each read.
 */
using BrariVan.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace BrariVan.Models
{
    [Table("ADISYON_DETAY")]
    public class AdisyonDetay
    {
        public AdisyonDetay()
        {
            // Without this the list would be null on a new instance, and calling Add on it would
            // throw NullReferenceException.
            AdisyonDetayGarPisler = new List<AdisyonDetayGarPis>();
        }

        [Key]
        [Column("ADISYON_DETAY_ID")]
        public int AdisyonDetayId { get; set; }

        /// <summary>
        /// Non-nullable, so every detail row belongs to one Adisyon; a new instance holds 0 here
        /// until it is set.
        /// </summary>
        [Column("ADISYON_IDX")]
        public int AdisyonIdx { get; set; }

        [Column("STOK_IDX")]
        public int? StokIdx { get; set; }

        [Column("ADET")]
        public double? Adet { get; set; }

        [Column("ACIKLAMA")]
        public string Aciklama { get; set; }

        [Column("FIYAT")]
        public double Fiyat { get; set; }

        [Column("YAZILDI")]
        public bool Yazildi { get; set; }

        [Column("IPTAL")]
        public bool Iptal { get; set; }

        [Column("SPLIT")]
        public bool Split { get; set; }

        [Column("FOLYO_TRANSFER")]
        public bool FolyoTransfer { get; set; }

        [Column("TRANSFER")]
        public bool Transfer { get; set; }

        [Column("FATURALANDI")]
        public bool Faturalandi { get; set; }

        [Column("ODENDI")]
        public bool Odendi { get; set; }

        [Column("MENU_DETAY_IDX")]
        public int? MenuDetayIdx { get; set; }

        [Column("DOVIZ_IDX")]
        public int? DovizIdx { get; set; }

        [Column("KUR")]
        public double? Kur { get; set; }

        [Column("KAYIT_YAPAN_ID")]
        public int? KayitYapanId { get; set; }

        [Column("KAYIT_TARIH")]
        public DateTime? KayitTarih { get; set; }

        [Column("DUZELTME_YAPAN_ID")]
        public int? DuzeltmeYapanId { get; set; }

        [Column("DUZELTME_TARIH")]
        public DateTime? DuzeltmeTarih { get; set; }

        [Column("SH_DETAY_IDX")]
        public int? ShDetayIdx { get; set; }

        [Column("ARATOPLAM")]
        public bool Aratoplam { get; set; }

        [Column("ARATOPLAM_TUTAR")]
        public double? AratoplamTutar { get; set; }

        [Column("YAZILDI_PARCALI_YAZICI")]
        public bool YazildiParcaliYazici { get; set; }

        [Column("IPTAL_YAZILDI")]
        public bool IptalYazildi { get; set; }

        [Column("SERVIS_ALINMAYACAK_ADET")]
        public double? ServisAlinmayacakAdet { get; set; }

        [Column("TERS_KAYIT")]
        public bool TersKayit { get; set; }

        [Column("NET_FIYAT")]
        public double NetFiyat { get; set; }

        [Column("POS_REZERVASYON_DETAY_IDX")]
        public int? PosRezervasyonDetayIdx { get; set; }

        [Column("SAATLIK_INDIRIM")]
        public double SaatlikIndirim { get; set; }

        [Column("CIZGILI_MI")]
        public bool CizgiliMi { get; set; }

        [Column("IPTAL_ACIKLAMA")]
        public string IptalAciklama { get; set; }

        [Column("YAZILDI_TARIH")]
        public DateTime? YazildiTarih { get; set; }

        [Column("DETAY_GARSON_IDX")]
        public int? DetayGarsonIdx { get; set; }

        [Column("BRUT_FIYAT")]
        public double BrutFiyat { get; set; }

        [Column("DETAY_INDIRIM_YUZDE")]
        public int? DetayIndirimYuzde { get; set; }

        [Column("DETAY_INDIRIM_TUTAR")]
        public double? DetayIndirimTutar { get; set; }

        [Column("UYELIK_BAGIMSIZ_STOK_KULLANILSIN_MI")]
        public bool UyelikBagimsizStokKullanilsinMi { get; set; }

        [Column("IPTAL_GARSON_IDX")]
        public int? IptalGarsonIdx { get; set; }

        [Column("IKRAM_MI")]
        public bool IkramMi { get; set; }

        [Column("IADE_ADET")]
        public int? IadeAdet { get; set; }

        [Column("REF_ADISYON_DETAY_IDX")]
        public int? RefAdisyonDetayIdx { get; set; }

        [Column("TRANSFER_IPTAL")]
        public bool TransferIptal { get; set; }

        /// <summary>
        /// Leaving this parent reference out of serialization keeps a serialized Adisyon with its
        /// AdisyonDetaylar from looping back into the parent through each detail.
        /// </summary>
        [IgnoreDataMember]
        [ForeignKey("AdisyonIdx")]
        public Adisyon Adisyon { get; set; }
        public virtual List<AdisyonDetayGarPis> AdisyonDetayGarPisler { get; set; }

        [NotMapped]
        public string StokAd { get; set; }

        /// <summary>
        /// Self-reference to another AdisyonDetay through the nullable RefAdisyonDetayIdx, so a
        /// detail points at no row or at one.
        /// </summary>
        [ForeignKey("RefAdisyonDetayIdx")]
        [IgnoreDataMember]
        public AdisyonDetay RefAdisyonDetay { get; set; }

        [NotMapped]
        public string IslemSonuc { get; set; }

        /// <summary>
        /// Id, RefId and Secili exist in memory only and are never read from or written to the
        /// table.
        /// </summary>
        [NotMapped]
        public int Id { get; set; }

        [NotMapped]
        public int RefId { get; set; }

        [NotMapped]
        public bool Secili { get; set; }

        /// <summary>
        /// Adet is double? and Fiyat is double, so the product is null whenever Adet is null; for
        /// Adet 2 and Fiyat 12.5 it returns 25. It takes no account of NetFiyat, BrutFiyat or the
        /// discount fields, and has no setter.
        /// </summary>
        [NotMapped]
        public double? Tutar { get { return Adet * Fiyat; } }

        [ForeignKey("ShDetayIdx")]
        [IgnoreDataMember]
        public ShDetay ShDetay { get; set; }

        /// <summary>
        /// Unlike DetayGarsonIdx and IptalGarsonIdx, this is a plain int, so a new detail writes 0
        /// to IKRAM_GARSON_IDX unless it is set.
        /// </summary>
        [Column("IKRAM_GARSON_IDX")]
        public int IkramGarsonIdx { get; set; }
    }
}
