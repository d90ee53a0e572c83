/*
 * Maps the KASA_ISLEM_TIP table to a key, a name and a code, a set of independent bool flags, and
 * pairs of nullable ids prefixed GIRIS and CIKIS. The class holds only data. It checks no flag
 * against another, and no id is backed by a navigation property, so this type enforces no rule
 * between them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models
{
    [Table("KASA_ISLEM_TIP")]
    public class KasaIslemTip
    {
        [Key]
        [Column("KASA_ISLEM_TIP_ID")]
        public int KasaIslemTipId { get; set; } 

        [Column("KASA_ISLEM_TIP_AD")]
        public string KasaIslemTipAd { get; set; } = null!;

        /// <summary>
        /// BorcCalisir and AlacakCalisir are separate columns, so both, either or neither can be
        /// true on one row.
        /// </summary>
        [Column("BORC_CALISIR")]
        public bool BorcCalisir { get; set; } 

        [Column("ALACAK_CALISIR")]
        public bool AlacakCalisir { get; set; } 

        [Column("DOVIZLI_CALISIR")]
        public bool DovizliCalisir { get; set; } 

        [Column("KASA_ISLEM_TIP_KOD")]
        public string KasaIslemTipKod { get; set; } = null!;

        [Column("KAYIT_YAPAN_ID")]
        public int KayitYapanId { get; set; } 

        [Column("KAYIT_TARIH")]
        public DateTime KayitTarih { get; set; } 

        [Column("DUZELTME_YAPAN_ID")]
        public int DuzeltmeYapanId { get; set; } 

        [Column("DUZELTME_TARIH")]
        public DateTime DuzeltmeTarih { get; set; } 

        [Column("GORUNUR")]
        public bool Gorunur { get; set; } 

        [Column("FRONTDESK_CALISIR")]
        public bool FrontdeskCalisir { get; set; } 

        [Column("MUHASEBE_CALISIR")]
        public bool MuhasebeCalisir { get; set; } 

        [Column("EXCHANGE")]
        public bool Exchange { get; set; } 

        [Column("BANKA_YATIRILAN_MI")]
        public bool BankaYatirilanMi { get; set; } 

        [Column("BANKA_CEKILEN_MI")]
        public bool BankaCekilenMi { get; set; } 

        [Column("ODEME_MI")]
        public bool OdemeMi { get; set; } 

        [Column("COKLU_ISLEM")]
        public bool CokluIslem { get; set; } 

        /// <summary>
        /// The six GIRIS/CIKIS ids are nullable, so a row may set any subset of them, and an unset
        /// one reads as null rather than 0.
        /// </summary>
        [Column("GIRIS_KASA_ISLEM_TIP_IDX")]
        public int? GirisKasaIslemTipIdx { get; set; } 

        [Column("GIRIS_HESAP_IDX")]
        public int? GirisHesapIdx { get; set; } 

        [Column("CIKIS_KASA_ISLEM_TIP_IDX")]
        public int? CikisKasaIslemTipIdx { get; set; } 

        [Column("CIKIS_HESAP_IDX")]
        public int? CikisHesapIdx { get; set; } 

        [Column("GIRIS_DOVIZ_IDX")]
        public int? GirisDovizIdx { get; set; } 

        [Column("CIKIS_DOVIZ_IDX")]
        public int? CikisDovizIdx { get; set; } 

        /// <summary>
        /// Pasif is stored independently of Gorunur, so the two can hold any pairing of values.
        /// </summary>
        [Column("PASIF")]
        public bool Pasif { get; set; } 

        /// <summary>
        /// These two group ids have no [ForeignKey] attribute or navigation property, unlike the
        /// links in the Konaklama classes.
        /// </summary>
        [Column("GIRIS_KASA_HAREKET_GRUP_IDX")]
        public int? GirisKasaHareketGrupIdx { get; set; } 

        [Column("CIKIS_KASA_HAREKET_GRUP_IDX")]
        public int? CikisKasaHareketGrupIdx { get; set; } 
    }
}
