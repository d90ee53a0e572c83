/*
 * Maps FOLYO_TIP rows to FolyoTip objects. Unlike the other entities, its audit columns are
 * non-nullable, so a new object carries 0 and DateTime.MinValue in them unless the saving code
 * sets them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models
{
    [Table("FOLYO_TIP")]
    public class FolyoTip
    {
        [Key]
        [Column("FOLYO_TIP_ID")]
        public int FolyoTipId { get; set; }

        [Column("FOLYO_TIP_AD")]
        public string FolyoTipAd { get; set; }

        [Column("ACIKLAMA")]
        public string Aciklama { get; set; }

        [Column("KAYIT_YAPAN_ID")]
        public int KayitYapanId { get; set; }

        [Column("KAYIT_TARIH")]
        public DateTime KayitTarih { get; set; }

        [Column("DUZELTME_YAPAN_ID")]
        public int DuzeltmeYapanId { get; set; }

        [Column("DUZELTME_TARIH")]
        public DateTime DuzeltmeTarih { get; set; }
    }
}
