/*
 * Plain data holder for one facility's connection and login settings, name, two flags and a
 * license key, with no behavior.
 */
namespace SytaNo.Model
{
    public class Tesis
    {
        public string IP { get; set; }
        public int Port { get; set; }
        public string KullaniciAdi { get; set; }
        public string Sifre { get; set; }
        public string TesisAd { get; set; }
        public bool HouseKeepingMi { get; set; }
        public bool SonLogin { get; set; }
        public string LisansKey { get; set; }
    }
}
