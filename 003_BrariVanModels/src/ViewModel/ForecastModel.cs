namespace BrariVan.Models.ViewModel;

/// <summary>
/// One day of the occupancy forecast; Renk is the row's background colour.
/// </summary>
public class ForecastModel
{
    public DateTime Tarih { get; set; }
    public int Kapasite { get; set; }
    public int DoluOdaSayisi { get; set; }
    public int BosOdaSayisi { get; set; }
    public double DolulukYuzde { get; set; }
    public int VerilenTarihteKalanKisiSayisi { get; set; }
    public string Renk { get; set; }
}
