namespace BrariVan.Models.ViewModel;

/// <summary>
/// The balance of one accounting cash account; Renk is the row's background colour.
/// </summary>
public class MuhasebeKasaModel
{
    public string OdemeExchange { get; set; }
    public double Bakiye { get; set; }
    public string DovizKisaAd { get; set; }
    public string Renk { get; set; }
}
