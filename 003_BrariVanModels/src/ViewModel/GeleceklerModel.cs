namespace BrariVan.Models.ViewModel;

/// <summary>
/// An arrival of the day.
/// </summary>
public class GeleceklerModel
{
    public string Unvan { get; set; }
    public string GrupAd { get; set; }
    public DateTime CikisTarih { get; set; }
    public int OdaAdet { get; set; }
    public int YetiskinAdet { get; set; }
}
