namespace BrariVan.Models.ViewModel;

/// <summary>
/// A room's housekeeping state with its stay.
/// </summary>
public class HouseKeepingModel
{
    public int OdaId { get; set; }
    public string OdaNo { get; set; }
    public string OdaBlokAd { get; set; }
    public string OdaKatAd { get; set; }
    public string OdaDurumAd { get; set; }
    public DateTime? GirisTarih { get; set; }
    public DateTime? CikisTarih { get; set; }
    public int KisiSayisi { get; set; }
}
