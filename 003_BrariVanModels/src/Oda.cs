/*
 * Maps ODA rows whose columns are mostly required: ids for ODA_BLOK, ODA_KAT, ODA_TIP and
 * ODA_DURUM, a grid position, several state flags and a required link to OdaTip.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models
{

	[Table("ODA")]
	public class Oda
	{
		[Key] [Column("ODA_ID")]
		public int OdaId { get; set; }
		[Column("ODA_NO")]
		public string OdaNo { get; set; }
		[Column("ODA_BLOK_IDX")]
		public int OdaBlokIdx { get; set; }
		[Column("ODA_KAT_IDX")]
		public int OdaKatIdx { get; set; }
		[Column("ODA_TIP_IDX")]
		public int OdaTipIdx { get; set; }
		[Column("ANAHTAR_KOD")]
		public string? AnahtarKod { get; set; }
		[Column("ODA_AD")]
		public string OdaAd { get; set; }
		[Column("KIRLI_GUN")]
		public int KirliGun { get; set; }
		/// <summary>
		/// YerSatir and YerSutun are plain ints with no range check here, and each is 0 when left
		/// unset.
		/// </summary>
		[Column("YER_SATIR")]
		public int YerSatir { get; set; }
		[Column("YER_SUTUN")]
		public int YerSutun { get; set; }
		/// <summary>
		/// Kilit goes with the nullable KilitAciklama below; Kilit, KullanimDisi, Bloke and Bos are
		/// independent columns, and the class does not keep them consistent with one another.
		/// </summary>
		[Column("KILIT")]
		public bool Kilit { get; set; }
		[Column("ODA_DURUM_IDX")]
		public int OdaDurumIdx { get; set; }
		[Column("KULLANIM_DISI")]
		public bool KullanimDisi { get; set; }
		[Column("BLOKE")]
		public bool Bloke { get; set; }
		[Column("BOS")]
		public bool Bos { get; set; }
		[Column("KALAN_KISI_ADET")]
		public int KalanKisiAdet { get; set; }
		[Column("KILIT_ACIKLAMA")]
		public string? KilitAciklama { get; set; }
		[Column("ODA_KOD")]
		public string OdaKod { get; set; }
		[Column("AKSAM_SERVIS")]
		public bool AksamServis { get; set; }
		[Column("ODA_BINA_IDX")]
		public int? OdaBinaIdx { get; set; }

		/// <summary>
		/// OdaTipIdx is a non-nullable int, so this relationship is required: every row must hold a
		/// type id, and an unset 0 matches a type only if one has key 0.
		/// </summary>
		[ForeignKey("OdaTipIdx")]
		public virtual OdaTip OdaTip { get; set; }
	}
}
