using BrariVan.Models.ViewModel;
using HeadlessHost;
using Plugin.Settings;
using SytaNo.Model;
using SytaNo.View;
using SytaNo.View.HouseKeeping;
using SytaNo.View.Raporlar;
using Xamarin.Forms;
using Xunit;

namespace SytaNo.Tests
{
    /// <summary>
    /// İşlemler: customer balances, the channel panel and housekeeping.
    /// </summary>
    public class IslemlerTestleri
    {
        static IslemlerPage Islemler(App app)
        {
            return Ortam.Sekme<IslemlerPage>(app);
        }

        static Page Sec(IslemlerPage islemler, string dugme)
        {
            Ortam.Tikla(islemler.Master, dugme);
            Assert.False(islemler.IsPresented);
            return ((NavigationPage)islemler.Detail).RootPage;
        }

        [Fact]
        public void Islemler_her_dugme_sayfasini_acar_kanal_yonetimi_ayni_sayfada_kalir()
        {
            Ortam.KayitliTesis();
            var islemler = Islemler(Ortam.Baslat());
            Assert.True(islemler.IsPresented);

            Assert.IsType<CariPage>(Sec(islemler, "Cariler"));
            var kanal = Assert.IsType<CMPage>(Sec(islemler, "Kanal Yönetimi"));
            var kanalSayfasi = islemler.Detail;
            Assert.IsType<HouseKeepingPage>(Sec(islemler, "Housekeeping"));
            Assert.Same(kanal, Sec(islemler, "Kanal Yönetimi"));
            Assert.Same(kanalSayfasi, islemler.Detail);
            Assert.Equal("https://panel.channelpanel.example/Login/Index?app=1",
                ((UrlWebViewSource)kanal.FindByName<WebView>("tarayici").Source).Url);
        }

        [Fact]
        public void Cariler_borclulari_ve_alacaklilari_listeler_hatayi_gosterir()
        {
            Ortam.KayitliTesis();
            var cari = (CariBinding)Sec(Islemler(Ortam.Baslat()), "Cariler").BindingContext;

            cari.BorclularCommand.Execute(null);
            Ortam.Bekle(() => cari.RaporViewModel != null, "borçlular");
            CariModel borclu = Assert.Single(cari.RaporViewModel);
            Assert.Equal(("Mavi Tur", 5000d, 150d, "EUR"), (borclu.Unvan, borclu.Bakiye, borclu.DovizBakiye, borclu.DovizKod));

            cari.AlacakilarCommand.Execute(null);
            Ortam.Bekle(() => cari.RaporViewModel.Single().Unvan != "Mavi Tur", "alacaklılar");
            Assert.Equal(-1200, Assert.Single(cari.RaporViewModel, c => c.Unvan == "Kaya İnşaat").Bakiye);

            CrossSettings.Current.AddOrUpdateValue("DefaultServer", "127.0.0.1:" + GirisDinleyici.BosPort());
            cari.BorclularCommand.Execute(null);
            Ortam.Bekle(() => !cari.Mesgul && HeadlessPlatform.Alerts.Count == 2, "borçlular hatası");
            Assert.StartsWith("Hata: ", HeadlessPlatform.Alerts[1]);
        }

        /// <summary>
        /// The housekeeping tab of a housekeeping facility, on a server of its own so that the
        /// rooms' changes stay in this test.
        /// </summary>
        static (App, HouseKeepingPage, HouseKeepingBinding) HouseKeeping(string test)
        {
            Ortam.KayitliTesis(Ortam.Sunucu(v => v["Aciklama"] = test), houseKeepingMi: true);
            App app = Ortam.Baslat();
            var sayfa = Ortam.Sekme<HouseKeepingPage>(app);
            var odalar = (HouseKeepingBinding)sayfa.BindingContext;
            Ortam.Bekle(() => odalar.HouseKeepingViewModel != null, "oda listesi");
            return (app, sayfa, odalar);
        }

        static HouseKeepingDetayPage OdaAc(App app, HouseKeepingPage sayfa, string odaNo)
        {
            var liste = Ortam.Hepsi(sayfa).OfType<ListView>().Single();
            var odalar = (List<HouseKeepingModel>)liste.ItemsSource;
            liste.NotifyRowTapped(odalar.FindIndex(o => o.OdaNo == odaNo), null);
            return Assert.IsType<HouseKeepingDetayPage>(app.MainPage.Navigation.ModalStack.Last());
        }

        static string Baslik(HouseKeepingDetayPage detay)
        {
            return detay.FindByName<Label>("Baslik").Text;
        }

        [Fact]
        public void HouseKeeping_odalari_blok_kat_durum_tarih_ve_kisiyle_listeler()
        {
            var (_, _, odalar) = HouseKeeping("liste");

            HouseKeepingModel oda = odalar.HouseKeepingViewModel[0];
            Assert.Equal(new object[] { "101", "A Blok", "1", "Temiz", new DateTime(2026, 3, 10), new DateTime(2026, 3, 14), 2 },
                new object[] { oda.OdaNo, oda.OdaBlokAd, oda.OdaKatAd, oda.OdaDurumAd, oda.GirisTarih, oda.CikisTarih, oda.KisiSayisi });
            Assert.Equal(2, odalar.HouseKeepingViewModel.Count);
        }

        [Fact]
        public void Oda_detayi_durumu_degistirip_kapanir_liste_yenilenir_hata_sayfayi_acik_tutar()
        {
            var (app, sayfa, odalar) = HouseKeeping("detay");

            HouseKeepingDetayPage detay = OdaAc(app, sayfa, "102");
            Assert.Equal("102 Kirli Boş", Baslik(detay));
            Ortam.Tikla(detay, "HK Bitir");
            Ortam.Bekle(() => HeadlessPlatform.Alerts.Count == 1, "HK Bitir hatası");
            Assert.StartsWith("Hata: ", HeadlessPlatform.Alerts[0]);
            Assert.Same(detay, app.MainPage.Navigation.ModalStack.Last());
            Ortam.Tikla(detay, "Temiz");
            Ortam.Bekle(() => odalar.HouseKeepingViewModel[1].OdaDurumAd == "Temiz", "102 temiz");
            Assert.Empty(app.MainPage.Navigation.ModalStack);

            detay = OdaAc(app, sayfa, "101");
            Assert.Equal("101 Temiz Dolu Misafir:2", Baslik(detay));
            Ortam.Tikla(detay, "Dnd");
            Ortam.Bekle(() => odalar.HouseKeepingViewModel[0].OdaDurumAd == "Dnd", "101 dnd");

            detay = OdaAc(app, sayfa, "101");
            Ortam.Tikla(detay, "HK Başla");
            Ortam.Bekle(() => app.MainPage.Navigation.ModalStack.Count == 0, "HK Başla");
            detay = OdaAc(app, sayfa, "101");
            Ortam.Bekle(() => Baslik(detay).Contains(" Hk Baslama Saat: "), "başlama saati");
            Assert.Matches(@"^101 Dnd Dolu Misafir:2 Hk Baslama Saat: \d\d:\d\d$", Baslik(detay));
            Ortam.Tikla(detay, "Vazgeç");
            Assert.Empty(app.MainPage.Navigation.ModalStack);

            detay = OdaAc(app, sayfa, "101");
            Ortam.Tikla(detay, "HK Bitir");
            Ortam.Bekle(() => app.MainPage.Navigation.ModalStack.Count == 0, "HK Bitir");
            detay = OdaAc(app, sayfa, "101");
            Thread.Sleep(300);
            Assert.Equal("101 Dnd Dolu Misafir:2", Baslik(detay));
            Assert.Single(HeadlessPlatform.Alerts);
        }
    }
}
