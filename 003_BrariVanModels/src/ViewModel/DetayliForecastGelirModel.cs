namespace BrariVan.Models.ViewModel;

/// <summary>
/// One day of the detailed forecast with its room income; the screen groups the days by Sira.
/// </summary>
public class DetayliForecastGelirModel
{
    public string Sira { get; set; }
    public DateTime Tarih { get; set; }
    public int Kapasite { get; set; }
    public int DoluOda { get; set; }
    public double Doluluk { get; set; }
    public double ToplamGelir { get; set; }
    public double OrtalamaOdaGelir { get; set; }
}
