/*
 * Maps each row of ADISYON_DETAY_IPTAL_ACIKLAMA to an object with an integer key, a code and a
 * name. Only the name is declared nullable, so the code is expected to always be present.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models
{
    [Table("ADISYON_DETAY_IPTAL_ACIKLAMA")]
    public class AdisyonDetayIptalAciklama
    {
        [Key]
        [Column("ADISYON_DETAY_IPTAL_ACIKLAMA_ID")]
        public int AdisyonDetayIptalAciklamaId { get; set; }

        [Column("ADISYON_DETAY_IPTAL_ACIKLAMA_KOD")]
        public string AdisyonDetayIptalAciklamaKod { get; set; }

        [Column("ADISYON_DETAY_IPTAL_ACIKLAMA_AD")]
        public string? AdisyonDetayIptalAciklamaAd { get; set; }
    }
}
