namespace BrariVan.Models.ViewModel;

/// <summary>
/// One movement of the detailed daily balance; the screen groups them by Hesap.
/// </summary>
public class GunlukDetayliDengeModel
{
    public string Hesap { get; set; }
    public string OdaNo { get; set; }
    public string Aciklama { get; set; }
    public double Borc { get; set; }
    public double Alacak { get; set; }
}
