/*
 * Maps MENU_GRUP rows with a key, a name and the nullable KAYIT_ and DUZELTME_ user-id and time
 * columns.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models
{
	[Table("MENU_GRUP")]
	public class MenuGrup
	{
		[Key] [Column("MENU_GRUP_ID")]
		public int MenuGrupId { get; set; }
		/// <summary>
		/// Declared string rather than string?, so when nullable reference types are on, the name
		/// is expected to be set before the object is saved.
		/// </summary>
		[Column("MENU_GRUP_AD")]
		public string MenuGrupAd { get; set; }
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
