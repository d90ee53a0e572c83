/*
 * A flat data holder for a home page summary. It holds room counts and DolulukYuzde, the
 * Gelecekler, Gidecekler and Icerdekiler counts, and rooms and guests split by Single, Double,
 * Triple, Diger, Munferit and Acente. It also holds sales, table and cover counts for three
 * periods, Adisyon counts and totals by state, the currency list with OtelDovizID, and Tahsilatlar
 * totals.
 */
namespace BrariVan.Models.ViewModel;

public class AnaSayfaVM
{
    /// <summary>
    /// These four are strings, not numbers, so totalling or comparing them needs parsing first.
    /// </summary>
    public string Alacaklilar { get; set; }
    public string Borclular { get; set; }
    public string AktifFolyolar { get; set; }
    public string ADR { get; set; }
    public int ToplamOda { get; set; }
    public int DoluOda { get; set; }
    public int KullanimDisi { get; set; }
    public int BosOda { get; set; }
    public double DolulukYuzde { get; set; }
    public int Gelecekler { get; set; }
    public int Gidecekler { get; set; }
    public int Icerdekiler { get; set; }
    public int SingleOda { get; set; }
    public int DoubleOda { get; set; }
    public int TripleOda { get; set; }
    public int DigerOda { get; set; }
    public int SingleKisi { get; set; }
    public int DoubleKisi { get; set; }
    public int TripleKisi { get; set; }
    public int DigerKisi { get; set; }
    public int MunferitOda { get; set; }
    public int MunferitKisi { get; set; }
    public int AcenteOda { get; set; }
    public int AcenteKisi { get; set; }
    /// <summary>
    /// OtelDovizID selects a currency by id; nothing here checks that the id appears in Dovizler.
    /// </summary>
    public List<Doviz> Dovizler { get; set; }
    public int OtelDovizID { get; set; }
    public string TesisAd { get; set; }
    public int ToplamKalacakOda { get; set; }
    public int ToplamKalacakKisi { get; set; }
    /// <summary>
    /// The Bugun, Dun and GecenAy suffixes give one value per period for sales, table counts and
    /// cover counts; sales are doubles and the counts are ints.
    /// </summary>
    public double ToplamSatisBugun { get; set; }
    public double ToplamSatisDun { get; set; }
    public double ToplamSatisGecenAy { get; set; }
    public int MasaSayisiBugun { get; set; }
    public int MasaSayisiDun { get; set; }
    public int MasaSayisiGecenAy { get; set; }
    public int KuverSayisiBugun { get; set; }
    public int KuverSayisiDun { get; set; }
    public int KuverSayisiGecenAy { get; set; }
    /// <summary>
    /// The Kapanan, Acik and Iptal counts pair with the Tutar totals below, one int and one double
    /// per state.
    /// </summary>
    public int AdisyonAdetKapanan { get; set; }
    public int AdisyonAdetAcik { get; set; }
    public int AdisyonAdetIptal { get; set; }
    public double AdisyonTutarKapanan { get; set; }
    public double AdisyonTutarAcik { get; set; }
    public double AdisyonTutarIptal { get; set; }
    public bool PosVarMi { get; set; }
    public bool RestoranVersiyonuMu { get; set; }
    public List<AdisyonOdemeKumuleVM> Tahsilatlar { get; set; }
}
