/*
 * Maps one row of ADISYON_YAZDIRMA_KUYRUGU. Apart from the key, only SERVIS_BEDELI_GOSTER is
 * non-nullable, so a row may carry an ADISYON_IDX, an ADISYON_DETAY_IDX, both or neither.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models
{
    [Table("ADISYON_YAZDIRMA_KUYRUGU")]
    public class AdisyonYazdirmaKuyrugu
    {
        [Key]
        [Column("ADISYON_YAZDIRMA_KUYRUGU_ID")]
        public int AdisyonYazdirmaKuyruguId { get; set; }

        [Column("ADISYON_IDX")]
        public int? AdisyonIdx { get; set; }

        [Column("ADISYON_DETAY_IDX")]
        public int? AdisyonDetayIdx { get; set; }

        /// <summary>
        /// TUMU, YENI, IPTAL and YAZILDI are nullable bools with three states: true, false and
        /// null. A check such as == true treats null the same as false.
        /// </summary>
        [Column("TUMU")]
        public bool? Tumu { get; set; }

        [Column("YENI")]
        public bool? Yeni { get; set; }

        [Column("IPTAL")]
        public bool? Iptal { get; set; }

        [Column("YAZILDI")]
        public bool? Yazildi { get; set; }

        [Column("YAZILDI_TARIH")]
        public DateTime? YazildiTarih { get; set; }

        [Column("KAYIT_YAPAN_ID")]
        public int? KayitYapanId { get; set; }

        [Column("KAYIT_TARIH")]
        public DateTime? KayitTarih { get; set; }

        [Column("DUZELTME_YAPAN_ID")]
        public int? DuzeltmeYapanId { get; set; }

        [Column("DUZELTME_TARIH")]
        public DateTime? DuzeltmeTarih { get; set; }

        /// <summary>
        /// RAPOR_AD is free text with no length limit declared here.
        /// </summary>
        [Column("RAPOR_AD")]
        public string? RaporAd { get; set; }

        /// <summary>
        /// As a plain bool, SERVIS_BEDELI_GOSTER is written as false whenever the creator does not
        /// set it.
        /// </summary>
        [Column("SERVIS_BEDELI_GOSTER")]
        public bool ServisBedeliGoster { get; set; }

        [Column("KUR_TARIH")]
        public DateTime? KurTarih { get; set; }
        
    }
}
