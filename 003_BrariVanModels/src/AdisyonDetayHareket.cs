/*
 * Maps ADISYON_DETAY_HAREKET rows that tie a detail id to a reference adisyon id and to an
 * optional target adisyon or folyo id, stamped with OtelTarih. No navigation properties are
 * declared, so loading a row returns only the raw ids.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models
{
    [Table("ADISYON_DETAY_HAREKET")]
    public class AdisyonDetayHareket
    {
        [Key]
        [Column("ADISYON_DETAY_HAREKET_ID")]
        public int AdisyonDetayHareketId { get; set; }

        [Column("ADISYON_DETAY_IDX")]
        public int AdisyonDetayIdx { get; set; }

        [Column("REF_ADISYON_IDX")]
        public int RefAdisyonIdx { get; set; }

        /// <summary>
        /// Both target ids are nullable, and nothing here requires exactly one of them to be set.
        /// </summary>
        [Column("HEDEF_ADISYON_IDX")]
        public int? HedefAdisyonIdx { get; set; }

        [Column("HEDEF_FOLYO_IDX")]
        public int? HedefFolyoIdx { get; set; }

        [Column("OTEL_TARIH")]
        public DateTime OtelTarih { get; set; }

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
