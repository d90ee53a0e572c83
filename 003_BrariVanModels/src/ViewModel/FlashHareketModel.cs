namespace BrariVan.Models.ViewModel;

/// <summary>
/// One account of the flash report; Grup 1 is posting, any other value payment.
/// </summary>
public class FlashHareketModel
{
    public int Grup { get; set; }
    public string HesapKod { get; set; }
    public string HesapAd { get; set; }
    public double Toplam { get; set; }
    public double Kdv { get; set; }
    public double Kv { get; set; }
    public double Matrah { get; set; }
}
