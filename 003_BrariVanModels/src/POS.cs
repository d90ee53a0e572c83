/*
 * Maps one row of the POS table to an object through the Table, Column and Key data annotations,
 * so each property reads and writes the column named in its attribute, whatever the property
 * itself is called. The class holds only data. It has no methods, no validation and no navigation
 * properties, so every column ending in IDX is a plain integer, and any lookup of the row it
 * points to happens outside this class. Nullable types mark columns that may hold null.
 * Non-nullable value types come back as 0 or false when an instance is created in code without
 * setting them.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace BrariVan.Models
{
    /// <summary>
    /// The Table attribute fixes the table name to POS, so renaming the class does not change the
    /// table it maps to.
    /// </summary>
    [Table("POS")]
    public class Pos
    {
        /// <summary>
        /// PosId is the only property with the Key attribute, so it alone identifies a row. The
        /// Column part keeps the property name separate from the POS_ID column name.
        /// </summary>
        [Column("POS_ID"), Key]
        public int PosId { get; set; }
        [Column("POS_AD")]
        public string PosAd { get; set; }
        /// <summary>
        /// The three account index columns here are int?, while the three depot index columns below
        /// are plain int. A depot value left unset on a new instance is therefore 0 rather than
        /// null.
        /// </summary>
        [Column("YIYECEK_HESAP_IDX")]
        public int? YiyecekHesapIdx { get; set; }
        [Column("ICECEK_HESAP_IDX")]
        public int? IcecekHesapIdx { get; set; }
        [Column("MUHTELIF_HESAP_IDX")]
        public int? MuhtelifHesapIdx { get; set; }
        [Column("YIYECEK_DEPO_IDX")]
        public int YiyecekDepoIdx { get; set; }
        [Column("ICECEK_DEPO_IDX")]
        public int IcecekDepoIdx { get; set; }
        [Column("MUHTELIF_DEPO_IDX")]
        public int MuhtelifDepoIdx { get; set; }
        /// <summary>
        /// HesapIdx is nullable like the account indexes above, so null and 0 are distinct values
        /// for it.
        /// </summary>
        [Column("HESAP_IDX")]
        public int? HesapIdx { get; set; }
        /// <summary>
        /// Aktif is a non-nullable bool, so an instance created in code starts as false until it is
        /// set.
        /// </summary>
        [Column("AKTIF")]
        public bool Aktif { get; set; }
        /// <summary>
        /// KuponYazdir through AgirlamaDahil are bool? and have three states: true, false and null.
        /// Code reading them must choose how to treat null; for example, GetValueOrDefault() turns
        /// null into false.
        /// </summary>
        [Column("KUPON_YAZDIR")]
        public bool? KuponYazdir { get; set; }
        [Column("ADISYON_BAS")]
        public bool? AdisyonBas { get; set; }
        [Column("SADECE_KARTLI_SATIS")]
        public bool? SadeceKartliSatis { get; set; }
        [Column("KAPANISTA_ADISYON_BAS")]
        public bool? KapanistaAdisyonBas { get; set; }
        [Column("MASA_TASARIMI_VAR")]
        public bool? MasaTasarimiVar { get; set; }
        /// <summary>
        /// FixMasaNo is kept as text, not a number, and nothing here checks its format.
        /// </summary>
        [Column("FIX_MASA_NO")]
        public string FixMasaNo { get; set; }
        /// <summary>
        /// ServisYuzde is int?, so it holds only whole numbers: 10 fits, but 12.5 cannot be stored.
        /// </summary>
        [Column("SERVIS_YUZDE")]
        public int? ServisYuzde { get; set; }
        [Column("ODA_HESABI_DAHIL")]
        public bool? OdaHesabiDahil { get; set; }
        [Column("FOLYO_HESABI_DAHIL")]
        public bool? FolyoHesabiDahil { get; set; }
        [Column("ODENMEZ_DAHIL")]
        public bool? OdenmezDahil { get; set; }
        [Column("AGIRLAMA_DAHIL")]
        public bool? AgirlamaDahil { get; set; }
        /// <summary>
        /// The KayitYapanId/KayitTarih and DuzeltmeYapanId/DuzeltmeTarih pairs are nullable, and
        /// nothing in this class fills them. They stay null unless the caller sets them before
        /// saving.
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
        /// String columns such as YaziciBilgisayarAd carry no MaxLength or Required attribute, so
        /// length and presence are left to the database schema.
        /// </summary>
        [Column("YAZICI_BILGISAYAR_AD")]
        public string YaziciBilgisayarAd { get; set; }
        /// <summary>
        /// Every flag from here to the end of the class is a non-nullable bool, unlike the bool?
        /// flags above. None of them can hold a missing value, and each starts as false.
        /// </summary>
        [Column("BONUS_KART_KULLANABILIR")]
        public bool BonusKartKullanabilir { get; set; }
        [Column("POS_ADISYON_SERI_NO")]
        public string PosAdisyonSeriNo { get; set; }
        [Column("REZERVASYON_VAR_MI")]
        public bool RezervasyonVarMi { get; set; }
        [Column("MASA_YETKISI_VAR_MI")]
        public bool MasaYetkisiVarMi { get; set; }
        [Column("ADISYON_DEGISTIRILEMEZ")]
        public bool AdisyonDegistirilemez { get; set; }
        [Column("POS_FATURA_SERI_NO")]
        public string PosFaturaSeriNo { get; set; }
        [Column("SPA_MI")]
        public bool SpaMi { get; set; }
        [Column("ADISYON_YAZICI")]
        public string AdisyonYazici { get; set; }
        [Column("ADISYON_ODEME_YAZICI")]
        public string AdisyonOdemeYazici { get; set; }
        [Column("KASA_IDX")]
        public int? KasaIdx { get; set; }
        [Column("KUVER_ZORUNLU")]
        public bool KuverZorunlu { get; set; }
        [Column("BARKODLU_SATIS_MI")]
        public bool BarkodluSatisMi { get; set; }
        [Column("TELEFON_BILGISAYAR_AD")]
        public string TelefonBilgisayarAd { get; set; }
        [Column("FATURASIZ_MI")]
        public bool FaturasizMi { get; set; }
        [Column("SATICI_PERSONEL_GORUNSUN_MU")]
        public bool SaticiPersonelGorunsunMu { get; set; }
        /// <summary>
        /// The three series-number strings and the two design date/code pairs below are independent
        /// columns, and nothing here links a date to its code.
        /// </summary>
        [Column("POS_EFATURA_SERI_NO")]
        public string PosEfaturaSeriNo { get; set; }
        [Column("POS_EARSIV_SERI_NO")]
        public string PosEarsivSeriNo { get; set; }
        [Column("POS_ONLINE_FATURA_SERI_NO")]
        public string PosOnlineFaturaSeriNo { get; set; }
        /// <summary>
        /// EFaturaSirketIdx is int?, so the row may carry no value for it.
        /// </summary>
        [Column("E_FATURA_SIRKET_IDX")]
        public int? EFaturaSirketIdx { get; set; }
        [Column("POS_EARSIV_TASARIM_TARIH")]
        public DateTime? PosEarsivTasarimTarih { get; set; }
        [Column("POS_EARSIV_TASARIM_KOD")]
        public string PosEarsivTasarimKod { get; set; }
        [Column("POS_EFATURA_TASARIM_TARIH")]
        public DateTime? PosEfaturaTasarimTarih { get; set; }
        [Column("POS_EFATURA_TASARIM_KOD")]
        public string PosEfaturaTasarimKod { get; set; }
        [Column("MASASIZ_ADISYON_AC")]
        public bool MasasizAdisyonAc { get; set; }
        [Column("DOS_TASARIM_KULLAN")]
        public bool DosTasarimKullan { get; set; }
    }
}
