/*
 * Plain data holder with no logic: the ids of an Adisyon and one of its detail rows, plus nullable
 * Adet, Fiyat and note text, and a GarPisler list.
 */
namespace BrariVan.Models
{
    public class AdisyonDuzenleVM
    {
        public int AdisyonId { get; set; }
        public int AdisyonDetayId { get; set; }
        public double? Adet { get; set; }
        public string? AdisyonDetayAciklama { get; set; }
        /// <summary>
        /// A public field, unlike every other member here, which are all auto-properties.
        /// </summary>
        public List<AdisyonDetayGarPis> GarPisler;
        public double? Fiyat { get; set; }
    }
}
