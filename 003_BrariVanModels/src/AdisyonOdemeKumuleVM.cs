/*
 * Pairs a nullable Tutar with its Aciklama label; AnaSayfaVM.Tahsilatlar is a list of these.
 */
namespace BrariVan.Models
{
    public class AdisyonOdemeKumuleVM
    {     
        public double? Tutar { get; set; }
        public string Aciklama { get; set; }
    }
}
