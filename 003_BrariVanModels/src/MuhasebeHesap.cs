/*
 * Maps MUHASEBE_HESAP rows: a key, a code, a name and the nullable KAYIT_ and DUZELTME_ columns.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models
{
	[Table("MUHASEBE_HESAP")]
	public class MuhasebeHesap
	{
		[Key] [Column("MUHASEBE_HESAP_ID")]
		public int MuhasebeHesapId { get; set; }
		/// <summary>
		/// The code and name are declared without ?, unlike the other columns, so both are expected
		/// to hold a value on every row.
		/// </summary>
		[Column("MUHASEBE_HESAP_KODU")]
		public string MuhasebeHesapKodu { get; set; }
		[Column("MUHASEBE_HESAP_AD")]
		public string MuhasebeHesapAd { get; set; }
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
