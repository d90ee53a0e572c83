/*
 * Sends a login request that holds the entered credentials together with this device's key from
 * Login.CihazLisansKeyGetir, so the first login also creates and stores that key. The LoginRS
 * returned by Gonder is passed back.
 */
using BrariVan.Models;
using SytaNo.Sabitler;
using System.Threading.Tasks;

namespace SytaNo.Servis
{
    public class LoginServis : ServisBase
    {
        public async Task<LoginRS> TesisLisansKullaniciKontrol(string pKullaniciAd,string pSifre)  
        {
            string _CihazLicansKey = Login.CihazLisansKeyGetir();
            LoginRS r = new LoginRS { CihazKey = _CihazLicansKey, Kullanici = new Kullanici { KullaniciAd = pKullaniciAd, Sifre = pSifre } };
            LoginRS loginRs = await Gonder<LoginRS, LoginRS>("login", "mobillogin", r);
            return loginRs;
        }
    }
}
