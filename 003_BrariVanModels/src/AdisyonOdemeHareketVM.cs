/*
 * Plain data holder for one Adisyon payment row. Tutar is a string rather than a number, so any
 * arithmetic needs parsing first; both Okc fields may be null.
 */
namespace BrariVan.Models
{
    public class AdisyonOdemeHareketVM
    {
        public int OdemeId { get; set; }
        public string Tutar { get; set; }
        public string Aciklama { get; set; }
        public  int AdisyonID { get; set; }
        public string DovizKisaAd { get; set; }
        public string? OkcSatisNumarasi { get; set; }
        public int? OkcSatisId { get; set; }
    }
}
