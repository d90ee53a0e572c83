using HeadlessHost;
using Microsoft.AspNetCore.Builder;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Plugin.Settings;
using SytaNo.Model;
using SytaNo.Sabitler;
using Xamarin.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace SytaNo.Tests
{
    /// <summary>
    /// What the tests share: the server stand-in on a loopback port with the test data, a fresh
    /// settings file for each test, the app started on the headless platform, and ways to find and
    /// tap what a user sees.
    /// </summary>
    static class Ortam
    {
        public const string Kullanici = "resepsiyon";
        public const string Sifre = "1234";
        static readonly Dictionary<string, string> _sunucular = new Dictionary<string, string>();

        static Ortam()
        {
            HeadlessPlatform.Init();
            CrossSettings.FilePath = Path.Combine(Path.GetTempPath(), "sytano-test-" + Environment.ProcessId + ".json");
        }

        public static string VeriYolu => Path.Combine(AppContext.BaseDirectory, "veri", "otel.json");

        /// <summary>
        /// The address (ip:port) of a server stand-in answering from the test data, changed first
        /// where a test needs other figures.
        /// </summary>
        public static string Sunucu(Action<JObject> degistir = null)
        {
            JObject veri = JObject.Parse(File.ReadAllText(VeriYolu));
            degistir?.Invoke(veri);
            string metin = veri.ToString();
            lock (_sunucular)
            {
                if (!_sunucular.TryGetValue(metin, out string adres))
                {
                    string yol = Path.Combine(Path.GetTempPath(), "sytano-veri-" + Environment.ProcessId + "-" + _sunucular.Count + ".json");
                    File.WriteAllText(yol, metin);
                    WebApplication app = global::Sunucu.Sunucu.Olustur(new[] { "--urls", "http://127.0.0.1:0", "--veri", yol });
                    app.StartAsync().Wait();
                    adres = new Uri(app.Urls.First()).Authority;
                    _sunucular[metin] = adres;
                }
                return adres;
            }
        }

        /// <summary>
        /// A device with nothing saved, as after a fresh install.
        /// </summary>
        public static void Sifirla()
        {
            File.Delete(CrossSettings.FilePath);
            LocalDBServis.Tesisler = null;
            LocalDBServis.LoginRS = null;
            LocalDBServis.Baglandi = false;
            LocalDBServis.LoginBaglandi = false;
            Login.DefaultTesis = null;
            Login.Dovizler = null;
            Login.OtelDovizID = 0;
            HeadlessPlatform.ClearAlerts();
        }

        /// <summary>
        /// A device on which a facility was saved and made the default, as a successful login
        /// leaves it; the login check itself is refused by the stand-in.
        /// </summary>
        public static Tesis KayitliTesis(string adres = null, bool houseKeepingMi = false, params Tesis[] digerleri)
        {
            Sifirla();
            adres = adres ?? Sunucu();
            var tesis = new Tesis
            {
                IP = adres.Split(':')[0],
                Port = int.Parse(adres.Split(':')[1]),
                KullaniciAdi = Kullanici,
                Sifre = Sifre,
                TesisAd = "Deniz Otel",
                HouseKeepingMi = houseKeepingMi,
                LisansKey = "LIS-1"
            };
            var ayarlar = CrossSettings.Current;
            ayarlar.AddOrUpdateValue("DefaultServer", adres);
            ayarlar.AddOrUpdateValue("Ip", tesis.IP);
            ayarlar.AddOrUpdateValue("Port", tesis.Port.ToString());
            ayarlar.AddOrUpdateValue("Kullanici", Kullanici);
            ayarlar.AddOrUpdateValue("Sifre", Sifre);
            ayarlar.AddOrUpdateValue("Tesisler", JsonConvert.SerializeObject(new[] { tesis }.Concat(digerleri)));
            return tesis;
        }

        public static App Baslat()
        {
            var app = new App();
            HeadlessPlatform.Start(app);
            return app;
        }

        /// <summary>
        /// The app started from a saved facility, on the tab of the given type.
        /// </summary>
        public static T Sekme<T>(App app) where T : Page
        {
            return ((TabbedPage)app.MainPage).Children.OfType<T>().Single();
        }

        public static void Bekle(Func<bool> kosul, string neyi = "koşul")
        {
            var saat = System.Diagnostics.Stopwatch.StartNew();
            while (!kosul())
            {
                if (saat.Elapsed > TimeSpan.FromSeconds(15))
                    throw new TimeoutException(neyi + " gerçekleşmedi");
                Thread.Sleep(20);
            }
        }

        public static IEnumerable<Element> Hepsi(Element kok)
        {
            yield return kok;
            IEnumerable<Element> cocuklar = kok is TableView tablo
                ? tablo.Root.SelectMany(bolum => bolum)
                : kok is ViewCell hucre ? new Element[] { hucre.View } : ((IElementController)kok).LogicalChildren;
            foreach (Element cocuk in cocuklar.Where(c => c != null).ToList())
                foreach (Element e in Hepsi(cocuk))
                    yield return e;
        }

        public static Button Dugme(Element kok, string yazi)
        {
            return Hepsi(kok).OfType<Button>().Single(b => b.Text == yazi);
        }

        public static void Tikla(Element kok, string yazi)
        {
            ((IButtonController)Dugme(kok, yazi)).SendClicked();
        }
    }
}
