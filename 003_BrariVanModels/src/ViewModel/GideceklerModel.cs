namespace BrariVan.Models.ViewModel;

/// <summary>
/// A departure of the day, one room a row.
/// </summary>
public class GideceklerModel
{
    public string Unvan { get; set; }
    public string GrupAd { get; set; }
    public DateTime OtelTarih { get; set; }
    public string OdaNo { get; set; }
    public int MusteriSayi { get; set; }
}
