/*
 * Maps MENU_DETAY_GRUP rows: a key, a nullable name, and the KAYIT_ and DUZELTME_ pairs of user id
 * and time that recur across these classes, all of them nullable.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models
{
	[Table("MENU_DETAY_GRUP")]
	public class MenuDetayGrup
	{
		[Key] [Column("MENU_DETAY_GRUP_ID")]
		public int MenuDetayGrupId { get; set; }
		[Column("MENU_DETAY_GRUP_AD")]
		public string? MenuDetayGrupAd { get; set; }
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
