namespace BrariVan.Models.ViewModel;

/// <summary>
/// The cash desk report of a day: its movements, and the same movements summed by currency with
/// their payment type flags.
/// </summary>
public class KasaRaporModel
{
    public List<KasaIslemModel> KasaIslemHareketler { get; set; }
    public List<KasaKumuleHareket> KasaKumuleHareketler { get; set; }
}

public class KasaIslemModel
{
    public string KasaHareketGrupAd { get; set; }
    public string KasaIslemTipAd { get; set; }
    public string Aciklama { get; set; }
    public double Tutar { get; set; }
    public string DovizKisaAd { get; set; }
}

public class KasaKumuleHareket
{
    public string DovizKisaAd { get; set; }
    public double DovizTutar { get; set; }
    public bool Nakit { get; set; }
    public bool KrediKart { get; set; }
    public bool MailOrder { get; set; }
    public bool CityLedger { get; set; }
}
