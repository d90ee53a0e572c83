namespace BrariVan.Models.ViewModel;

/// <summary>
/// A reservation; the screen groups them by RezervasyonDurumAd and Tip.
/// </summary>
public class RezervasyonListesiModel
{
    public string RezervasyonDurumAd { get; set; }
    public string Tip { get; set; }
    public string Unvan { get; set; }
    public string GrupAd { get; set; }
    public DateTime GirisTarih { get; set; }
    public DateTime CikisTarih { get; set; }
    public int? OdaAdet { get; set; }
    public int? KisiAdet { get; set; }
}
