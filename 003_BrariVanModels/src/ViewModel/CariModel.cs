/*
 * Maps a query result row keyed by SIRKET_ID, with Unvan, a currency code and two non-nullable
 * balances, Bakiye and DovizBakiye. The DovizKod property reads the DOVIZ_KISA_AD column.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models.ViewModel
{
    public class CariModel
    {
        [Key]
        [Column("SIRKET_ID")]
        public int SirketId { get; set; }
        [Column("UNVAN")]
        public string Unvan { get; set; }
        [Column("DOVIZ_KISA_AD")]
        public string DovizKod { get; set; }
        [Column("BAKIYE")]
        public double Bakiye { get; set; }
        [Column("DOVIZ_BAKIYE")]
        public double DovizBakiye { get; set; }
    }
}
