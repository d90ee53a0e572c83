namespace BrariVan.Models.ViewModel;

/// <summary>
/// An expense group: Tutar in the local currency, DovizTutar in the chosen one.
/// </summary>
public class HarcamalarModel
{
    public string KasaHareketGrupAd { get; set; }
    public double Tutar { get; set; }
    public double DovizTutar { get; set; }
}
