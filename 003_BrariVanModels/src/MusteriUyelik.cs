/*
 * Maps MUSTERI_UYELIK rows: a record with three dates, a type id, a price with an optional
 * discount amount and percentage, and a cancel flag with its reason.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models
{

	[Table("MUSTERI_UYELIK")]
	public class MusteriUyelik
	{
		[Key] [Column("MUSTERI_UYELIK_ID")]
		public int MusteriUyelikId { get; set; }
		[Column("MUSTERI_IDX")]
		public int? MusteriIdx { get; set; }
		/// <summary>
		/// The three DateTime columns are non-nullable; an object that never sets them holds
		/// DateTime.MinValue, and that value is written as it stands.
		/// </summary>
		[Column("OTEL_TARIH")]
		public DateTime OtelTarih { get; set; }
		[Column("BASLAMA_TARIH")]
		public DateTime BaslamaTarih { get; set; }
		[Column("BITIS_TARIH")]
		public DateTime BitisTarih { get; set; }
		[Column("UYELIK_TIP_IDX")]
		public int? UyelikTipIdx { get; set; }
		/// <summary>
		/// Fiyat, IndirimTutar and IndirimYuzde are single-precision float?, while MenuDetay keeps
		/// its price as double?; no code in this class combines them into a total.
		/// </summary>
		[Column("FIYAT")]
		public float? Fiyat { get; set; }
		[Column("DOVIZ_IDX")]
		public int? DovizIdx { get; set; }
		[Column("ACIKLAMA")]
		public string? Aciklama { get; set; }
		[Column("KAYIT_YAPAN_ID")]
		public int? KayitYapanId { get; set; }
		[Column("KAYIT_TARIH")]
		public DateTime? KayitTarih { get; set; }
		[Column("DUZELTME_YAPAN_ID")]
		public int? DuzeltmeYapanId { get; set; }
		[Column("DUZELTME_TARIH")]
		public DateTime? DuzeltmeTarih { get; set; }
		[Column("IPTAL")]
		public bool Iptal { get; set; }
		[Column("IPTAL_ACIKLAMA")]
		public string? IptalAciklama { get; set; }
		[Column("POS_MENU_IDX")]
		public int? PosMenuIdx { get; set; }
		[Column("INDIRIM_TUTAR")]
		public float? IndirimTutar { get; set; }
		[Column("INDIRIM_YUZDE")]
		public float? IndirimYuzde { get; set; }
	}
}
