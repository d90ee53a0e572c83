/*
 * Maps one row of the MENU table onto a settable object; every column except the key is nullable,
 * so any of them can be missing on a loaded row.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models
{
	[Table("MENU")]
	public class Menu
	{
		[Key] [Column("MENU_ID")]
		public int MenuId { get; set; }
		[Column("SERVIS_YUZDE")]
		public int? ServisYuzde { get; set; }
		[Column("ACIKLAMA")]
		public string? Aciklama { get; set; }
		[Column("DOVIZ_IDX")]
		public int? DovizIdx { get; set; }
		[Column("KUR_TIP_IDX")]
		public int? KurTipIdx { get; set; }
		/// <summary>
		/// Aktif is bool?, so a row can be neither true nor false, and checks must treat null apart
		/// from false.
		/// </summary>
		[Column("AKTIF")]
		public bool? Aktif { get; set; }
		[Column("KAYIT_YAPAN_ID")]
		public int? KayitYapanId { get; set; }
		[Column("KAYIT_TARIH")]
		public DateTime? KayitTarih { get; set; }
		[Column("DUZELTME_YAPAN_ID")]
		public int? DuzeltmeYapanId { get; set; }
		[Column("DUZELTME_TARIH")]
		public DateTime? DuzeltmeTarih { get; set; }
		[Column("URUN_GRUP_SIRALAMA_IDX")]
		public int? UrunGrupSiralamaIdx { get; set; }
	}
}
