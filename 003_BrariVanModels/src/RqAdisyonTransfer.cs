/*
 * A request pairing EskiAdisyon with YeniAdisyon for a transfer, with a Tumu flag and the user,
 * table, waiter, menu and MasaNo context.
 */
using EvneRa.Models;

namespace BrariVan.Models;

public class RqAdisyonTransfer
{
    public Adisyon EskiAdisyon { get; set; }
    public Adisyon YeniAdisyon { get; set; }
    public bool Tumu { get; set; }
    public int KullaniciID { get; set; }
    public int PosMasaID { get; set; }
    public int GarsonID { get; set; }
    public int PosMenuIdx { get; set; }
    public string MasaNo { get; set; }
}
