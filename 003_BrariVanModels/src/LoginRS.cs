/*
 * The login result: a Basarili flag with Mesaj, the Kullanici and Garson, the permission and
 * parameter lists, LoginTicket, CihazKey, the TESIS record, and the HouseKeepingMi and OKCKullan
 * switches.
 */
using BrariVan.Models.ViewModel;
using EvneRa.Models;

namespace BrariVan.Models;
public class LoginRS
{
    public bool Basarili { get; set; }
    public Kullanici Kullanici { get; set; }
    public List<YetkilerVM> Yetkiler { get; set; }
    public List<ParametreWM> Parametreler { get; set; }
    public Garson Garson { get; set; }
    public string Mesaj { get; set; }
    public string LoginTicket { get; set; }
    public string CihazKey { get; set; }
    public TESIS Tesis { get; set; }
    public bool HouseKeepingMi { get; set; }
    public bool OKCKullan { get; set; }
}
