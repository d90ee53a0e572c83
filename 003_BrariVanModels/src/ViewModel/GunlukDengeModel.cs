using SytaNo.Model;

namespace BrariVan.Models.ViewModel;

/// <summary>
/// The daily balance: its rows, debit and credit totals, and the opening, daily and closing
/// balances.
/// </summary>
public class GunlukDengeModel
{
    public List<GunlukDengeHareket> RaporHareketler { get; set; }
    public decimal? ToplamBorc { get; set; }
    public decimal? ToplamAlacak { get; set; }
    public decimal? AcilisDenge { get; set; }
    public decimal? GunlukDenge { get; set; }
    public decimal? KapanisDenge { get; set; }
}
