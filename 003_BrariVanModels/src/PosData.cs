/*
 * One bundle of lookup lists for the POS side. It holds menus with their details and groups, POS
 * records with their waiters, tables, halls, accounts and payment accounts, and floor plans with
 * their details. It also holds product groups with their ordering rows, stock with details and
 * recipes, and currencies, VAT rates, parameters, users and note lists. For the types shown, such
 * as YerlesimPlanDetay.YerlesimPlanIdx and UrunGrupSiralamaDetay.UrunGrupIdx, links between lists
 * are integer Idx fields rather than object references, so a consumer joins the lists by id.
 */
namespace BrariVan.Models;
public class PosData
{
    public List<AdisyonDetayAciklama> AdisyonDetayAciklamalar { get; set; }
    public List<Garson> Garsonlar { get; set; }
    public List<Kullanici> Kullanicilar { get; set; }
    public List<Menu> Menuler { get; set; }
    public List<MenuDetay> MenuDetaylar { get; set; }
    //Nihai yüklenen Gruplar.
    public List<MenuDetayGrup> MenuDetayGruplar { get; set; }
    public List<MenuGrup> MenuGruplar { get; set; }
    public List<Pos> Poslar { get; set; }
    public List<PosGarson> PosGarsonlar { get; set; }
    public List<PosHesap> PosHesaplar { get; set; }
    public List<PosMasa> PosMasalar { get; set; }
    public List<PosMenu> PosMenular { get; set; }
    public List<PosOdemeHesap> PosOdemeHesaplar { get; set; }
    public List<PosSalon> PosSalonlar { get; set; }
    public List<YerlesimPlan> YerlesimPlanlar { get; set; }
    public List<YerlesimPlanDetay> YerlesimPlanDetaylar { get; set; }
    public List<UrunGrupSiralamaDetay> UrunGrupSiralamaDetaylar { get; set; }
    public List<UrunGrup> UrunGruplar { get; set; }
    public List<Stok> Stoklar { get; set; }
    public List<StokDetay> StokDetaylar { get; set; }
    public List<StokRecete> StokReceteler { get; set; }
    public List<Parametre> Parametreler { get; set; }
    public List<Doviz> Dovizler { get; set; }
    public List<Hesap> Hesaplar { get; set; }
    public List<OdenmezAgirlama> OdenmezAgirlamalar { get; set; }

    /// <summary>
    /// A single flag among the lists; it is false until something sets it.
    /// </summary>
    public bool PosRezervasyonVarMi { get; set; }
    public List<AdisyonDetayIptalAciklama> AdisyonDetayIptalAciklamalar { get; set; }

    public List<Kdv> Kdvler { get; set; }
}
