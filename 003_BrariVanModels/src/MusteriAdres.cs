/*
 * Maps MUSTERI_ADRES rows, each carrying a MusteriIdx, an address type, location and contact
 * strings, two tax fields, a name and a Varsayilan flag.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models
{
	[Table("MUSTERI_ADRES")]
	public class MusteriAdres
	{
		[Key] [Column("MUSTERI_ADRES_ID")]
		public int MusteriAdresId { get; set; }
		/// <summary>
		/// MusteriIdx, AdresTipIdx and UlkeIdx are non-nullable ints with no navigation property,
		/// so a value left unset is saved as 0 rather than NULL.
		/// </summary>
		[Column("MUSTERI_IDX")]
		public int MusteriIdx { get; set; }
		[Column("ADRES_TIP_IDX")]
		public int AdresTipIdx { get; set; }
		[Column("ADRES")]
		public string? Adres { get; set; }
		[Column("ULKE_IDX")]
		public int UlkeIdx { get; set; }
		/// <summary>
		/// Il and Ilce are free text here, not integer ids as in Musteri's NC_IL_IDX and
		/// NC_ILCE_IDX.
		/// </summary>
		[Column("IL")]
		public string? Il { get; set; }
		[Column("ILCE")]
		public string? Ilce { get; set; }
		[Column("POSTA_KOD")]
		public string? PostaKod { get; set; }
		[Column("TELEFON")]
		public string? Telefon { get; set; }
		[Column("GSM")]
		public string? Gsm { get; set; }
		[Column("FAX")]
		public string? Fax { get; set; }
		[Column("EMAIL")]
		public string? Email { get; set; }
		[Column("WEB")]
		public string? Web { get; set; }
		/// <summary>
		/// Varsayilan is a plain bool, so each row is either true or false; this class itself does
		/// not limit how many rows sharing one MusteriIdx are true.
		/// </summary>
		[Column("VARSAYILAN")]
		public bool Varsayilan { get; set; }
		[Column("KAYIT_YAPAN_ID")]
		public int? KayitYapanId { get; set; }
		[Column("KAYIT_TARIH")]
		public DateTime? KayitTarih { get; set; }
		[Column("DUZELTME_YAPAN_ID")]
		public int? DuzeltmeYapanId { get; set; }
		[Column("DUZELTME_TARIH")]
		public DateTime? DuzeltmeTarih { get; set; }
		[Column("ADRES_VERGI_DAIRE")]
		public string? AdresVergiDaire { get; set; }
		[Column("ADRES_VERGI_NO")]
		public string? AdresVergiNo { get; set; }
		[Column("MUSTERI_ADRES_AD")]
		public string? MusteriAdresAd { get; set; }
	}
}
