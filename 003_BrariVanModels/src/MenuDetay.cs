/*
 * Maps MENU_DETAY rows; MenuIdx, MenuDetayGrupIdx, StokIdx and SarfDepoIdx are plain nullable ints
 * with no navigation property, so this class declares no relationship to other tables.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models
{
	[Table("MENU_DETAY")]
	public class MenuDetay
	{
		[Key] [Column("MENU_DETAY_ID")]
		public int MenuDetayId { get; set; }
		[Column("STOK_IDX")]
		public int? StokIdx { get; set; }
		[Column("FIYAT")]
		public double? Fiyat { get; set; }
		[Column("MENU_IDX")]
		public int? MenuIdx { get; set; }
		[Column("KAYIT_YAPAN_ID")]
		public int? KayitYapanId { get; set; }
		[Column("KAYIT_TARIH")]
		public DateTime? KayitTarih { get; set; }
		[Column("DUZELTME_YAPAN_ID")]
		public int? DuzeltmeYapanId { get; set; }
		[Column("DUZELTME_TARIH")]
		public DateTime? DuzeltmeTarih { get; set; }
		[Column("MENU_DETAY_GRUP_IDX")]
		public int? MenuDetayGrupIdx { get; set; }
		[Column("SARF_DEPO_IDX")]
		public int? SarfDepoIdx { get; set; }
		/// <summary>
		/// Unlike the nullable columns above, these last four are non-nullable: a new object starts
		/// with false or 0, and a NULL stored in one of these columns cannot be read into them.
		/// </summary>
		[Column("ADISYONDA_GOSTERME")]
		public bool AdisyondaGosterme { get; set; }
		[Column("DETAY_SIRA_NO")]
		public int DetaySiraNo { get; set; }
		[Column("MENUDE_GOSTERME")]
		public bool MenudeGosterme { get; set; }
		[Column("FAVORILERE_EKLENSIN_MI")]
		public bool FavorilereEklensinMi { get; set; }
	}
}
