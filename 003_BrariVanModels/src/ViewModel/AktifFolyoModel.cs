namespace BrariVan.Models.ViewModel;

/// <summary>
/// Open folios of a day with their totals and the day's transfer figures.
/// </summary>
public class AktifFolyoModel
{
    public List<AktifFolyoHareket> RaporHareketler { get; set; }
    public double ToplamBorc { get; set; }
    public double ToplamAlacak { get; set; }
    public double ToplamBakiye { get; set; }
    public double Transfer { get; set; }
    public double TransferBorc { get; set; }
    public double TransferAlacak { get; set; }
    public double GunSonuBakiye { get; set; }
}

public class AktifFolyoHareket
{
    public string Folyo { get; set; }
    public string OdaMisafirAcenta { get; set; }
    public double Borc { get; set; }
    public double Alacak { get; set; }
    public double Bakiye { get; set; }
}
