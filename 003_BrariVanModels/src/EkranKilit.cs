/*
 * Maps one row of EKRAN_KILIT, pairing a FORM_AD and KAYIT_ID with a BILGISAYAR_AD and the
 * creating user and time. Unlike most classes here, every column is non-nullable.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models
{
    [Table("EKRAN_KILIT")]
    public class EkranKilit
    {
        [Key]
        [Column("EKRAN_KILIT_ID")]
        public int EkranKilitId { get; set; }

        [Column("FORM_AD")]
        public string FormAd { get; set; }

        [Column("KAYIT_ID")]
        public int KayitId { get; set; }

        [Column("BILGISAYAR_AD")]
        public string BilgisayarAd { get; set; }

        [Column("KAYIT_YAPAN_ID")]
        public int KayitYapanId { get; set; }

        /// <summary>
        /// KAYIT_TARIH is a plain DateTime, so an unset one is DateTime.MinValue.
        /// </summary>
        [Column("KAYIT_TARIH")]
        public DateTime KayitTarih { get; set; }
    }
}
