/*
 * Maps one row of ADISYON_ODEME_DETAY, linking an ADISYON_ODEME_IDX and an ADISYON_DETAY_IDX by
 * plain integer values. Each row also carries a paid quantity and a cancel flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models
{
    [Table("ADISYON_ODEME_DETAY")]
    public class AdisyonOdemeDetay
    {
        [Key]
        [Column("ADISYON_ODEME_DETAY_ID")]
        public int AdisyonOdemeDetayId { get; set; }

        [Column("ADISYON_ODEME_IDX")]
        public int AdisyonOdemeIdx { get; set; }

        [Column("ADISYON_DETAY_IDX")]
        public int AdisyonDetayIdx { get; set; }

        /// <summary>
        /// ODENEN_ADET is a double, so fractional quantities such as 0.5 can be stored.
        /// </summary>
        [Column("ODENEN_ADET")]
        public double OdenenAdet { get; set; }

        /// <summary>
        /// Unlike the nullable IPTAL in AdisyonOdeme, this flag is a plain bool, so a new object
        /// starts as false.
        /// </summary>
        [Column("IPTAL")]
        public bool Iptal { get; set; }

        [Column("KAYIT_YAPAN_ID")]
        public int? KayitYapanId { get; set; }

        [Column("KAYIT_TARIH")]
        public DateTime? KayitTarih { get; set; }

        [Column("DUZELTME_YAPAN_ID")]
        public int? DuzeltmeYapanId { get; set; }

        [Column("DUZELTME_TARIH")]
        public DateTime? DuzeltmeTarih { get; set; }
    }
}
