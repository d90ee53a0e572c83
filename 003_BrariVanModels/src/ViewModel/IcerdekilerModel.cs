namespace BrariVan.Models.ViewModel;

/// <summary>
/// The guests in house on a day.
/// </summary>
public class IcerdekilerModel
{
    public List<IcerdekilerHareket> IcerdekilerListesiHareketler { get; set; }
    public int ToplamKisi { get; set; }
}

public class IcerdekilerHareket
{
    public string Oda { get; set; }
    public string AdSoyad { get; set; }
    public string GirisCikis { get; set; }
    public string Unvan { get; set; }
    public string Uyruk { get; set; }
}
