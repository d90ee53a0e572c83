/*
 * Maps one row of the HESAP table onto auto-properties named by Table, Key and Column annotations,
 * with no logic or relationships of its own. Apart from the int key, every value-typed member is
 * nullable, including the bools. Each flag can therefore be true, false or null, and each number
 * can be missing. Readers must handle null explicitly, and a new instance starts with every member
 * except the key null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models
{
    [Table("HESAP")]
    public class Hesap
    {
        [Key]
        [Column("HESAP_ID")]
        public int HesapId { get; set; }
        [Column("HESAP_KOD")]
        public string? HesapKod { get; set; }
        [Column("HESAP_AD")]
        public string? HesapAd { get; set; }
        /// <summary>
        /// Like the other Idx columns, this is a scalar with no navigation property or ForeignKey
        /// attribute, so no relationship or existence check comes from this class.
        /// </summary>
        [Column("HESAP_GRUP_IDX")]
        public int? HesapGrupIdx { get; set; }
        [Column("SISTEM_HESAP_GRUP_IDX")]
        public int? SistemHesapGrupIdx { get; set; }
        [Column("OZEL_KOD_IDX")]
        public int? OzelKodIdx { get; set; }
        /// <summary>
        /// This and the other bool? flags have three states. With Aktif null, the test Aktif ==
        /// true gives false while Aktif != false gives true, so the chosen comparison decides how
        /// unset rows behave.
        /// </summary>
        [Column("BORC_ALACAK")]
        public bool? BorcAlacak { get; set; }
        [Column("KDV_IDX")]
        public int? KdvIdx { get; set; }
        /// <summary>
        /// EnAz, EnFazla and Varsayilan are independent. Nothing checks that EnAz is at most
        /// EnFazla or that Varsayilan falls between them, so EnAz 10 with EnFazla 5 is stored as
        /// given.
        /// </summary>
        [Column("EN_AZ")]
        public double? EnAz { get; set; }
        [Column("EN_FAZLA")]
        public double? EnFazla { get; set; }
        [Column("VARSAYILAN")]
        public double? Varsayilan { get; set; }
        [Column("MUHASEBE_HESAP_IDX")]
        public int? MuhasebeHesapIdx { get; set; }
        [Column("AKTIF")]
        public bool? Aktif { get; set; }
        [Column("ON_BURO")]
        public bool? OnBuro { get; set; }
        [Column("ADISYON")]
        public bool? Adisyon { get; set; }
        [Column("CARI")]
        public bool? Cari { get; set; }
        [Column("KREDI_KART")]
        public bool? KrediKart { get; set; }
        [Column("NAKIT")]
        public bool? Nakit { get; set; }
        [Column("BUTCE")]
        public bool? Butce { get; set; }
        [Column("KILIT")]
        public bool? Kilit { get; set; }
        /// <summary>
        /// Independent of Kilit: nothing clears this text when the flag is false or requires it
        /// when the flag is true.
        /// </summary>
        [Column("KILIT_ACIKLAMA")]
        public string? KilitAciklama { get; set; }
        [Column("KAYIT_YAPAN_ID")]
        public int? KayitYapanId { get; set; }
        [Column("KAYIT_TARIH")]
        public DateTime? KayitTarih { get; set; }
        [Column("DUZELTME_YAPAN_ID")]
        public int? DuzeltmeYapanId { get; set; }
        [Column("DUZELTME_TARIH")]
        public DateTime? DuzeltmeTarih { get; set; }
        [Column("HESAP_RAPOR_TIP_IDX")]
        public int? HesapRaporTipIdx { get; set; }
        [Column("BONUS_KART_MI")]
        public bool? BonusKartMi { get; set; }
        [Column("HESAP_DOVIZ_IDX")]
        public int? HesapDovizIdx { get; set; }
        [Column("ON_ODEME")]
        public bool? OnOdeme { get; set; }
        [Column("BANKA_MI")]
        public bool? BankaMi { get; set; }
        [Column("MUHASEBE_KASA_AKTARMA")]
        public bool? MuhasebeKasaAktarma { get; set; }
        [Column("CEK_TAHSILAT")]
        public bool? CekTahsilat { get; set; }
        [Column("HESAP_ENTEGRASYON_KOD")]
        public string? HesapEntegrasyonKod { get; set; }
        [Column("CEK_ODEME")]
        public bool? CekOdeme { get; set; }
        [Column("CEK")]
        public bool? Cek { get; set; }
        [Column("HESAP_KASA_ISLEM_TIP_IDX")]
        public int? HesapKasaIslemTipIdx { get; set; }
        [Column("ISKONTO")]
        public bool? Iskonto { get; set; }
        [Column("MAIL_ORDER")]
        public bool? MailOrder { get; set; }
        [Column("MUHASEBE_KASA_HESAP_IDX")]
        public int? MuhasebeKasaHesapIdx { get; set; }
        [Column("OZEL_ISTEKTE_KULLANILSIN_MI")]
        public bool? OzelIstekteKullanilsinMi { get; set; }
        [Column("VALOR_GUN")]
        public int? ValorGun { get; set; }
        [Column("PERSONEL_HESABI_MI")]
        public bool? PersonelHesabiMi { get; set; }
        [Column("BANKA_HAVALE")]
        public bool? BankaHavale { get; set; }
        /// <summary>
        /// Like TevkifatOran and TevkifatAltLimit below, this is a plain double? with no range
        /// check, so any bounds must be enforced where it is used.
        /// </summary>
        [Column("KOMISYON_ORAN")]
        public double? KomisyonOran { get; set; }
        [Column("HESAP_DOVIZ_DEGISEBILIR")]
        public bool? HesapDovizDegisebilir { get; set; }
        [Column("KDV_ISTISNA_KOD")]
        public string? KdvIstisnaKod { get; set; }
        [Column("KDV_ISTISNA_METIN")]
        public string? KdvIstisnaMetin { get; set; }
        [Column("INDIRIM_HESAP_IDX")]
        public int? IndirimHesapIdx { get; set; }
        [Column("INDIRIM_HESABI_MI")]
        public bool? IndirimHesabiMi { get; set; }
        [Column("BILEKLIK_MI")]
        public bool? BileklikMi { get; set; }
        [Column("TEVKIFATLI_MI")]
        public bool? TevkifatliMi { get; set; }
        [Column("TEVKIFAT_ORAN")]
        public double? TevkifatOran { get; set; }
        [Column("TEVKIFAT_ALT_LIMIT")]
        public double? TevkifatAltLimit { get; set; }
        [Column("MUHASEBE_ENTEGRASYON_HARIC")]
        public bool? MuhaseEntegrasyonHaric { get; set; }
    }
}
