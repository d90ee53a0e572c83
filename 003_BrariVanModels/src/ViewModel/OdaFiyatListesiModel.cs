/*
 * A day's room price list as read from the server: one row per room, plus the totals the server
 * sends with it, which nothing here computes.
 */
namespace BrariVan.Models.ViewModel;

/// <summary>
/// The room prices of a day with their totals.
/// </summary>
public class OdaFiyatListesiModel
{
    public List<OdaFiyatListesiHareket> OdaFiyatListesiHareketler { get; set; }
    public int ToplamOda { get; set; }
    public int ToplamKisi { get; set; }
    public double ToplamTl { get; set; }
}

public class OdaFiyatListesiHareket
{
    public string Oda { get; set; }
    public int Kisi { get; set; }
    public string Acente { get; set; }
    public string AdSoyad { get; set; }
    public string GirisCikis { get; set; }
    public double FiyatTl { get; set; }
}
