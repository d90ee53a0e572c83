/*
 * Maps one row of ADISYON_ODEME to an object. The columns ending in IDX hold plain integer ids
 * with no navigation property, so any related row has to be read separately by its value. Only the
 * key, ADISYON_IDX and TUTAR are non-nullable, so a NULL in one of them stops that row from being
 * read into this class. Every other column can come back as null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models
{
    [Table("ADISYON_ODEME")]
    public class AdisyonOdeme
    {
        [Key]
        [Column("ADISYON_ODEME_ID")]
        public int AdisyonOdemeId { get; set; }

        [Column("ADISYON_IDX")]
        public int AdisyonIdx { get; set; }

        /// <summary>
        /// KART_IDX, ODA_IDX, KONAKLAMA_MUSTERI_IDX and FOLYO_IDX are each nullable, so a payment
        /// row can leave any or all of them empty.
        /// </summary>
        [Column("KART_IDX")]
        public int? KartIdx { get; set; }

        [Column("ODA_IDX")]
        public int? OdaIdx { get; set; }

        [Column("KONAKLAMA_MUSTERI_IDX")]
        public int? KonaklamaMusteriIdx { get; set; }

        [Column("FOLYO_IDX")]
        public int? FolyoIdx { get; set; }

        [Column("AGIRLAMA")]
        public bool? Agirlama { get; set; }

        [Column("ODENMEZ")]
        public bool? Odenmez { get; set; }

        [Column("ODENMEZ_AGIRLAMA_IDX")]
        public int? OdenmezAgirlamaIdx { get; set; }

        [Column("ODEME_OTEL_TARIH")]
        public DateTime? OdemeOtelTarih { get; set; }

        [Column("POS_ODEME_HESAP_IDX")]
        public int? PosOdemeHesapIdx { get; set; }

        [Column("IPTAL")]
        public bool? Iptal { get; set; }

        /// <summary>
        /// TUTAR is a double, which keeps about 15 significant digits. It has no nullable form, so
        /// a row whose amount is never set is written as 0.
        /// </summary>
        [Column("TUTAR")]
        public double Tutar { get; set; }

        [Column("KAYIT_YAPAN_ID")]
        public int? KayitYapanId { get; set; }

        [Column("KAYIT_TARIH")]
        public DateTime? KayitTarih { get; set; }

        [Column("DUZELTME_YAPAN_ID")]
        public int? DuzeltmeYapanId { get; set; }

        [Column("DUZELTME_TARIH")]
        public DateTime? DuzeltmeTarih { get; set; }

        [Column("DOVIZ_IDX")]
        public int? DovizIdx { get; set; }

        /// <summary>
        /// KUR is a separate nullable double, and nothing in this class combines it with TUTAR.
        /// </summary>
        [Column("KUR")]
        public double? Kur { get; set; }

        [Column("ENTEGRASYON_KOD")]
        public string? EntegrasyonKod { get; set; }

        [Column("OKC_SATIS_ID")]
        public int? OkcSatisId { get; set; }

        [Column("OKC_SATIS_NUMARASI")]
        public string? OkcSatisNumarasi { get; set; }
    }
}
