/*
 * Maps ODA_BINA_ columns with no Table attribute, so the table name comes from the mapping's
 * naming convention; unlike the other classes, its KAYIT_ and DUZELTME_ fields are non-nullable.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace BrariVan.Models
{
	public class OdaBina
	{
		[Key] [Column("ODA_BINA_ID")]
		public int OdaBinaId { get; set; }
		[Column("ODA_BINA_AD")]
		public string OdaBinaAd { get; set; }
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
