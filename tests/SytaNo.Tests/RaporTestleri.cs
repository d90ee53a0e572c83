using SytaNo.Model;
using SytaNo.View;
using SytaNo.View.Raporlar;
using Xamarin.Forms;
using Xunit;

namespace SytaNo.Tests
{
    /// <summary>
    /// Each report opened from RaporlarPage as a user taps it, run for the test data's day or range.
    /// </summary>
    public class RaporTestleri
    {
        static readonly DateTime Gun = new DateTime(2026, 3, 10);

        /// <summary>
        /// Starts the app from a saved facility, taps the report's button and hands back the page's
        /// binding.
        /// </summary>
        static T Ac<T>(string dugme) where T : class
        {
            Ortam.KayitliTesis();
            App app = Ortam.Baslat();
            var raporlar = Ortam.Sekme<RaporlarPage>(app);
            Ortam.Tikla(raporlar.Master, dugme);
            Assert.False(raporlar.IsPresented);
            return (T)((NavigationPage)raporlar.Detail).RootPage.BindingContext;
        }

        [Fact]
        public void Kasa_gunun_hareketlerini_gruplar_ve_doviz_odeme_tipi_toplamlarini_verir()
        {
            var kasa = Ac<KasaBinding>("Kasa Raporu");
            kasa.RaporTarih = Gun;
            kasa.DataGetirCommand.Execute(null);
            Ortam.Bekle(() => kasa.Goruntule, "Kasa raporu");

            Assert.Equal(new[] { "Konaklama", "Restoran" }, kasa.RaporViewModel.Select(g => g.GrupAd));
            Assert.Equal(2, kasa.RaporViewModel[0].RaporHareketler.Count);
            Assert.Equal(3250.5, kasa.TlNakit);
            Assert.Equal(1200, kasa.TlCityLedger);
            Assert.Equal(0, kasa.TlKrediKart);
            Assert.Equal(50, kasa.EURNakit);
            Assert.Equal(50, kasa.EURKrediKart);
            Assert.Equal(100, kasa.USDMailOrder);
            Assert.Equal(70, kasa.GBPKrediKart);
            Assert.Equal(0, kasa.GBPNakit);
        }
    }
}
