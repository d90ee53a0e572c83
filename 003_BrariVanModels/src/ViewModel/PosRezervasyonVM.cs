/*
 * Carries one POS reservation with its table, waiter and menu ids, plus Sonuc and SonucMesaj for
 * the outcome.
 */
namespace BrariVan.Models.ViewModel;

public class PosRezervasyonVM
{
    public int PosRezervasyonId { get; set; }
    public string Aciklama { get; set; }
    public string PosMasaNo { get; set; }
    public int PosMasaId { get; set; }
    public bool Sonuc { get; set; }
    public string SonucMesaj { get; set; }
    public int GarsonId { get; set; }
    public int PosMenuId { get; set; }
}
