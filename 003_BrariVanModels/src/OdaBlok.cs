/*
 * Maps ODA_BLOK rows; every column is nullable except the key and BAGLI_SIRKET_IDX.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models
{
	[Table("ODA_BLOK")]
	public class OdaBlok
	{
		[Key] [Column("ODA_BLOK_ID")]
		public int OdaBlokId { get; set; }
		[Column("ODA_BLOK_AD")]
		public string? OdaBlokAd { get; set; }
		[Column("KAYIT_YAPAN_ID")]
		public int? KayitYapanId { get; set; }
		[Column("KAYIT_TARIH")]
		public DateTime? KayitTarih { get; set; }
		[Column("DUZELTME_YAPAN_ID")]
		public int? DuzeltmeYapanId { get; set; }
		[Column("DUZELTME_TARIH")]
		public DateTime? DuzeltmeTarih { get; set; }
		/// <summary>
		/// BagliSirketIdx is a non-nullable int with no navigation, so a row saved without setting
		/// it carries 0.
		/// </summary>
		[Column("BAGLI_SIRKET_IDX")]
		public int BagliSirketIdx { get; set; }
		[Column("ODA_BLOK_KOD")]
		public string? OdaBlokKod { get; set; }
	}
}
