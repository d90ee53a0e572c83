/*
 * Drives every report screen under the reports tab end to end in the headless app. Each test
 * restores a saved facility, starts the app, taps the report's menu button, sets the binding's
 * date or currency fields, runs its load command, then polls until loading ends. It then compares
 * rows, group headers and totals with fixed figures from the test server. Sayfa, Ac and Getir form
 * this shared path. The Raporlar table gives the expected menu order with each page type, and is
 * reused by the menu test and the unreachable-server test.
 */
using System.Globalization;
using HeadlessHost;
using Plugin.Settings;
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
        /// <summary>
        /// Gun is the day the test server has figures for, and Gun2 is the day after, used as the
        /// end of two-day ranges.
        /// </summary>
        static readonly DateTime Gun = new DateTime(2026, 3, 10);
        static readonly DateTime Gun2 = new DateTime(2026, 3, 11);
        /// <summary>
        /// A day with no server data, used only by the empty-report test at the end.
        /// </summary>
        static readonly DateTime BosGun = new DateTime(2026, 1, 1);
        /// <summary>
        /// Group headers put a newline between the name and the totals. Expected strings use
        /// Environment.NewLine so they match the binding on any OS.
        /// </summary>
        static readonly string Satir = Environment.NewLine;

        /// <summary>
        /// Starts the app from a saved facility, taps the report's button and hands back the page
        /// it opened.
        /// </summary>
        static ContentPage Sayfa(string dugme)
        {
            // The saved facility must be in place before Baslat, because the start decides its
            // pages from it.
            Ortam.KayitliTesis();
            App app = Ortam.Baslat();
            var raporlar = Ortam.Sekme<RaporlarPage>(app);
            Ortam.Tikla(raporlar.Master, dugme);
            // Tapping a report button must also close the master menu. A failure here means the
            // report opened but the menu stayed over it.
            Assert.False(raporlar.IsPresented);
            // Detail is a NavigationPage that wraps the report. Its root page is the report
            // screen, whose BindingContext the tests inspect.
            return (ContentPage)((NavigationPage)raporlar.Detail).RootPage;
        }

        /// <summary>
        /// Starts the app from a saved facility, taps the report's button and hands back the page's
        /// binding.
        /// </summary>
        static T Ac<T>(string dugme) where T : class
        {
            // The cast throws InvalidCastException if the page binds a different type than the
            // test names.
            return (T)Sayfa(dugme).BindingContext;
        }

        /// <summary>
        /// Taps Getir and waits until the load is over: every binding raises Mesgul before its
        /// first await and clears it once all its figures are set.
        /// </summary>
        static void Getir(Command getir, Func<bool> mesgul, string rapor)
        {
            // Execute returns before the load finishes, so the wait below is needed before reading
            // any figure.
            getir.Execute(null);
            // The report name only labels the timeout message when the busy flag never clears.
            Ortam.Bekle(() => !mesgul(), rapor + " raporu");
        }

        /// <summary>
        /// The same "#,#.00" pattern the headers use, in the current culture, so expected strings
        /// match. Under invariant culture, 3500 gives "3,500.00" and 0 gives ".00", because "#"
        /// prints nothing for a zero integer part.
        /// </summary>
        static string Tutar(double tutar) => tutar.ToString("#,#.00");

        /// <summary>
        /// Order matters: the menu test compares these texts in sequence with the buttons found in
        /// the master page.
        /// </summary>
        static readonly (string Dugme, Type Sayfa)[] Raporlar =
        {
            ("Aktif Folyolar Raporu", typeof(rprAktifFolyolarPage)),
            ("Günlük Denge Raporu", typeof(rprGunlukDengePage)),
            ("Günlük Detaylı Denge Raporu", typeof(rprGunlukDetayliDengePage)),
            ("Forecast Raporu", typeof(rprForecastPage)),
            ("Detaylı Forecast Raporu", typeof(rprDetayliForecastPage)),
            ("Günlük Rezervasyon Listesi", typeof(rprGunlukRezervasyonListesiPage)),
            ("Gelecekler Listesi", typeof(rprGeleceklerListesiPage)),
            ("Gidecekler Listesi", typeof(rprGideceklerListesiPage)),
            ("Oda Fiyat Listesi", typeof(rprOdaFiyatListesiPage)),
            ("İçerdekiler Listesi", typeof(rprIcerdekilerListesiPage)),
            ("Kasa Raporu", typeof(rprKasaPage)),
            ("Flash Hareketler Raporu", typeof(rprFlashHareketPage)),
            ("Muhasebe Kasa Durum", typeof(rprMuhasebeKasaPage)),
            ("Harcamalar", typeof(rprHarcamalarPage)),
        };

        [Fact]
        public void Raporlar_menusu_her_dugmede_raporunu_acar_ve_menuyu_kapatir()
        {
            Ortam.KayitliTesis();
            var menu = Ortam.Sekme<RaporlarPage>(Ortam.Baslat());
            // The reports tab starts with its menu open.
            Assert.True(menu.IsPresented);
            // Only Button children of the master are compared, so any other views in the menu do
            // not affect this check.
            Assert.Equal(Raporlar.Select(r => r.Dugme),
                Ortam.Hepsi(menu.Master).OfType<Button>().Select(b => b.Text));

            foreach (var (dugme, sayfa) in Raporlar)
            {
                // Each tap closes the menu, so it is reopened before the next button is tapped.
                menu.IsPresented = true;
                Ortam.Tikla(menu.Master, dugme);
                var detay = Assert.IsType<NavigationPage>(menu.Detail);
                Assert.IsType(sayfa, detay.RootPage);
                // The button text is passed as the failure message, so a failure names the report
                // that left the menu open.
                Assert.False(menu.IsPresented, dugme);
            }
        }

        [Fact]
        public void Aktif_folyolar_gunun_folyolarini_ve_toplamlarini_verir()
        {
            var rapor = Ac<AktifFolyoBinding>("Aktif Folyolar Raporu");
            // The date must be set before Getir, because the command reads it when it runs.
            rapor.RaporTarih = Gun;
            Getir(rapor.DataGetirCommand, () => rapor.Mesgul, "Aktif folyolar");

            var vm = rapor.AktifFolyoViewModel;
            Assert.Equal(new[] { "F1", "F2" }, vm.RaporHareketler.Select(f => f.Folyo));
            // The row balances add up to 400, which matches ToplamBakiye.
            Assert.Equal(new[] { 300d, 100d }, vm.RaporHareketler.Select(f => f.Bakiye));
            // The expected figures fit together: 600 − 200 = 400 balance, transfer 30 + 20 = 50,
            // and end-of-day 400 + 50 = 450.
            Assert.Equal(600, vm.ToplamBorc);
            Assert.Equal(200, vm.ToplamAlacak);
            Assert.Equal(400, vm.ToplamBakiye);
            Assert.Equal(50, vm.Transfer);
            Assert.Equal(30, vm.TransferBorc);
            Assert.Equal(20, vm.TransferAlacak);
            Assert.Equal(450, vm.GunSonuBakiye);
        }

        [Fact]
        public void Gunluk_denge_hesaplari_ve_acilis_gunluk_kapanis_dengesini_verir()
        {
            var rapor = Ac<GunlukDengeBinding>("Günlük Denge Raporu");
            rapor.RaporTarih = Gun;
            Getir(rapor.DataGetirCommand, () => rapor.Mesgul, "Günlük denge");

            var vm = rapor.GunlukDengeViewModel;
            Assert.Equal(new[] { "Oda", "Nakit" }, vm.RaporHareketler.Select(h => h.Hesap));
            // Adet is a nullable decimal, so the expected array is typed decimal? for the sequence
            // comparison.
            Assert.Equal(new decimal?[] { 2, 1 }, vm.RaporHareketler.Select(h => h.Adet));
            // The expected totals fit: daily 1000 − 600 = 400, and closing = opening 200 + daily
            // 400 = 600.
            Assert.Equal(1000m, vm.ToplamBorc);
            Assert.Equal(600m, vm.ToplamAlacak);
            Assert.Equal(200m, vm.AcilisDenge);
            Assert.Equal(400m, vm.GunlukDenge);
            Assert.Equal(600m, vm.KapanisDenge);
        }

        [Fact]
        public void Gunluk_detayli_denge_hesaba_gore_gruplar_ve_basliga_adet_ile_alacak_arti_borcu_yazar()
        {
            var rapor = Ac<GunlukDetayliDengeBinding>("Günlük Detaylı Denge Raporu");
            rapor.RaporTarih = Gun;
            Getir(rapor.DataGetirCommand, () => rapor.Mesgul, "Günlük detaylı denge");

            var gruplar = rapor.GunlukDetayliDengeViewModel;
            // Each header is the account name, a newline, then " Adet:n Toplam:" and the amount in
            // Tutar format, e.g. "Nakit", newline, " Adet:1 Toplam:40.00" under invariant culture.
            Assert.Equal(new[]
            {
                "Oda Geliri" + Satir + " Adet:2 Toplam:" + Tutar(250),
                "Nakit" + Satir + " Adet:1 Toplam:" + Tutar(40),
            }, gruplar.Select(g => g.HesapAd));
            Assert.Equal(new[] { "101", "102" }, gruplar[0].RaporHareketler.Select(h => h.OdaNo));
            // A group's RaporHareketler is the group object itself, so a group can be enumerated
            // directly, as the Flash test does.
            Assert.Same(gruplar[1], gruplar[1].RaporHareketler);
        }

        [Fact]
        public void Forecast_araliktaki_gunleri_ve_alt_toplamlari_doluluk_yuzdesiyle_verir()
        {
            var rapor = Ac<ForecastBinding>("Forecast Raporu");
            rapor.RaporTarih = Gun;
            // The range ends one day past Gun2, but only Gun and Gun2 rows are expected back.
            rapor.RaporTarih2 = new DateTime(2026, 3, 12);
            Getir(rapor.DataGetirCommand, () => rapor.Mesgul, "Forecast");

            Assert.Equal(new[] { Gun, Gun2 }, rapor.ForecastModel.Select(f => f.Tarih));
            // The expected figures fit: empty 80 − 50 = 30, and occupancy 50 / 80 × 100 = 62.5.
            Assert.Equal(80, rapor.ToplamKapasiteAlt);
            Assert.Equal(50, rapor.ToplamDoluAlt);
            Assert.Equal(30, rapor.ToplamBosAlt);
            Assert.Equal(90, rapor.ToplamKisiAlt);
            Assert.Equal(62.5, rapor.ToplamDolulukAlt);
        }

        [Fact]
        public void Detayli_forecast_otel_dovizinde_siraya_gore_gruplar_ve_alt_toplamlari_verir()
        {
            var rapor = Ac<DetayliForecastGelirBinding>("Detaylı Forecast Raporu");
            // A fresh page preselects TL, so the first load runs in that currency without the user
            // choosing.
            Assert.Equal("TL", rapor.SeciliDoviz.DovizKisaAd);
            rapor.RaporTarih = Gun;
            rapor.RaporTarih2 = Gun2;
            Getir(rapor.DataGetirCommand, () => rapor.Mesgul, "Detaylı forecast");

            var gruplar = rapor.DetayliForecastGelirViewModel;
            Assert.Equal(new[]
            {
                "1. Hafta" + Satir + " Toplam:" + Tutar(3500),
                "2. Hafta" + Satir + " Toplam:" + Tutar(1000),
            }, gruplar.Select(g => g.GrupAd));
            Assert.Equal(new[] { Gun, Gun2 }, gruplar[0].RaporHareketler.Select(h => h.Tarih));
            Assert.Equal(120, rapor.ToplamKapasiteAlt);
            Assert.Equal(50, rapor.ToplamDoluAlt);
            // The expected value is written as the same double expression rather than a rounded
            // literal, so it matches 41.666… exactly.
            Assert.Equal(100d * 50 / 120, rapor.ToplamDolulukAlt);
            Assert.Equal(4500, rapor.ToplamOdaGelirAlt);
            // The expected average 90 equals 4500 revenue over 50 occupied rooms.
            Assert.Equal(90, rapor.ToplamOrtOdaGelirkAlt);
        }

        [Fact]
        public void Detayli_forecast_secilen_dovizin_satirlarini_getirir()
        {
            var rapor = Ac<DetayliForecastGelirBinding>("Detaylı Forecast Raporu");
            // Single throws if the currency list lacks EUR or holds it twice.
            rapor.SeciliDoviz = rapor.Dovizler.Single(d => d.DovizKisaAd == "EUR");
            rapor.RaporTarih = Gun;
            rapor.RaporTarih2 = Gun2;
            Getir(rapor.DataGetirCommand, () => rapor.Mesgul, "Detaylı forecast");

            var grup = Assert.Single(rapor.DetayliForecastGelirViewModel);
            Assert.Equal("1. Hafta" + Satir + " Toplam:" + Tutar(90), grup.GrupAd);
            Assert.Equal(90, Assert.Single(grup.RaporHareketler).ToplamGelir);
            Assert.Equal(30, rapor.ToplamDoluAlt);
            Assert.Equal(90, rapor.ToplamOdaGelirAlt);
            // The expected average 3 equals 90 revenue over 30 occupied rooms in EUR.
            Assert.Equal(3, rapor.ToplamOrtOdaGelirkAlt);
        }

        [Fact]
        public void Gunluk_rezervasyon_listesi_tip_ve_duruma_gore_gruplar_ve_oda_kisi_toplar()
        {
            var rapor = Ac<RezervasyonListesiBinding>("Günlük Rezervasyon Listesi");
            rapor.Tarih1 = Gun;
            rapor.Tarih2 = Gun2;
            Getir(rapor.DataGetirCommand, () => rapor.Mesgul, "Rezervasyon listesi");

            var gruplar = rapor.RaporViewModel;
            // Every entry must be the grouped type, not a flat row.
            Assert.All(gruplar, g => Assert.IsType<RezervasyonListesiGrup>(g));
            // Headers are the reservation type, a newline, then the status. Groups are expected in
            // this exact order.
            Assert.Equal(new[] { "Acente" + Satir + "Kesin", "Münferit" + Satir + "Opsiyon", "Münferit" + Satir + "Kesin" },
                gruplar.Select(g => g.RezervasyonListesiGrupAd));
            Assert.Equal(new[] { "Mavi Tur", "Güneş Tur" }, gruplar[0].RaporHareketler.Select(r => r.Unvan));
            Assert.Equal(5, rapor.ToplamOda);
            Assert.Equal(8, rapor.ToplamKisi);
        }

        [Fact]
        public void Gelecekler_oda_adetlerini_ve_yetiskinleri_toplar()
        {
            var rapor = Ac<GeleceklerBinding>("Gelecekler Listesi");
            rapor.Tarih1 = Gun;
            Getir(rapor.DataGetirCommand, () => rapor.Mesgul, "Gelecekler");

            Assert.Equal(new[] { "Mavi Tur", "Ali Veli" }, rapor.RaporViewModel.Select(g => g.Unvan));
            Assert.Equal(3, rapor.ToplamOda);
            Assert.Equal(6, rapor.ToplamKisi);
        }

        [Fact]
        public void Gidecekler_satir_basina_bir_oda_sayar_ve_musterileri_toplar()
        {
            var rapor = Ac<GideceklerBinding>("Gidecekler Listesi");
            rapor.Tarih1 = Gun;
            Getir(rapor.DataGetirCommand, () => rapor.Mesgul, "Gidecekler");

            // Each expected row is one room number, and ToplamOda counts rows: two rows give 2.
            Assert.Equal(new[] { "101", "102" }, rapor.RaporViewModel.Select(g => g.OdaNo));
            Assert.Equal(2, rapor.ToplamOda);
            Assert.Equal(5, rapor.ToplamKisi);
        }

        [Fact]
        public void Oda_fiyat_listesi_gunun_odalarini_ve_toplamlarini_verir()
        {
            var rapor = Ac<OdaFiyatListeBinding>("Oda Fiyat Listesi");
            rapor.RaporTarih = Gun;
            Getir(rapor.DataGetirCommand, () => rapor.Mesgul, "Oda fiyat listesi");

            var vm = rapor.OdaFiyatListesiViewModel;
            // Single also proves the day has exactly one priced room.
            var oda = Assert.Single(vm.OdaFiyatListesiHareketler);
            // Three fields are compared together as a tuple so one assert covers the row.
            Assert.Equal(("101", "Hans Müller", 1500d), (oda.Oda, oda.AdSoyad, oda.FiyatTl));
            Assert.Equal(1, vm.ToplamOda);
            Assert.Equal(2, vm.ToplamKisi);
            Assert.Equal(1500, vm.ToplamTl);
        }

        [Fact]
        public void Icerdekiler_gunun_misafirlerini_ve_kisi_toplamini_verir()
        {
            var rapor = Ac<IcerdekilerListeBinding>("İçerdekiler Listesi");
            rapor.RaporTarih = Gun;
            Getir(rapor.DataGetirCommand, () => rapor.Mesgul, "İçerdekiler");

            var vm = rapor.IcerdekilerViewModel;
            Assert.Equal(new[] { "Hans Müller", "Ayşe Kaya" }, vm.IcerdekilerListesiHareketler.Select(h => h.AdSoyad));
            Assert.Equal(2, vm.ToplamKisi);
        }

        [Fact]
        public void Kasa_gunun_hareketlerini_gruplar_ve_doviz_odeme_tipi_toplamlarini_verir()
        {
            var kasa = Ac<KasaBinding>("Kasa Raporu");
            kasa.RaporTarih = Gun;
            // The kasa binding is not waited on through Mesgul. Its load counts as finished once
            // Goruntule turns true.
            kasa.DataGetirCommand.Execute(null);
            Ortam.Bekle(() => kasa.Goruntule, "Kasa raporu");

            Assert.Equal(new[] { "Konaklama", "Restoran" }, kasa.RaporViewModel.Select(g => g.GrupAd));
            Assert.Equal(2, kasa.RaporViewModel[0].RaporHareketler.Count);
            // Totals are kept per currency and payment type. A pair with no movement stays 0
            // rather than being left out.
            Assert.Equal(3250.5, kasa.TlNakit);
            Assert.Equal(1200, kasa.TlCityLedger);
            Assert.Equal(0, kasa.TlKrediKart);
            Assert.Equal(50, kasa.EURNakit);
            Assert.Equal(50, kasa.EURKrediKart);
            Assert.Equal(100, kasa.USDMailOrder);
            Assert.Equal(70, kasa.GBPKrediKart);
            Assert.Equal(0, kasa.GBPNakit);
        }

        [Fact]
        public void Flash_hareketler_secilen_dovizde_posting_ve_odeme_gruplarini_toplamlariyla_verir()
        {
            var rapor = Ac<FlashHareketBinding>("Flash Hareketler Raporu");
            Assert.Equal("TL", rapor.SeciliDoviz.DovizKisaAd);
            rapor.RaporTarih = Gun;
            rapor.RaporTarih2 = Gun2;
            Getir(rapor.DataGetirCommand, () => rapor.Mesgul, "Flash hareketler");

            var gruplar = rapor.FlashHareketViewModel;
            Assert.Equal(new[]
            {
                "Toplam Posting: Total=" + Tutar(1298) + " Kdv=" + Tutar(198) + " Kv=" + Tutar(15) + " Matrah=" + Tutar(1100),
                "Toplam Ödeme: Total=" + Tutar(500) + " Kdv=" + Tutar(0) + " Kv=" + Tutar(0) + " Matrah=" + Tutar(500),
            }, gruplar.Select(g => g.GrupAd));
            Assert.Equal(new[] { "600", "601" }, gruplar[0].RaporHareketler.Select(h => h.HesapKod));
            // Each row in the posting group carries Grup 1. The group is enumerated directly,
            // since it is its own row list.
            Assert.All(gruplar[0], h => Assert.Equal(1, h.Grup));
            Assert.Equal(new[] { "100" }, gruplar[1].RaporHareketler.Select(h => h.HesapKod));
        }

        [Fact]
        public void Muhasebe_kasa_hesaplarin_bakiyelerini_verir()
        {
            var rapor = Ac<MuhasebeKasaBinding>("Muhasebe Kasa Durum");
            // No date is set: this report is loaded with only the command.
            Getir(rapor.DataGetirCommand, () => rapor.Mesgul, "Muhasebe kasa");

            // A negative balance, −50 EUR, is expected as is.
            Assert.Equal(new[] { ("Merkez Kasa TL", 12000d, "TL"), ("Merkez Kasa EUR", -50d, "EUR") },
                rapor.MuhasebeKasaModel.Select(k => (k.OdemeExchange, k.Bakiye, k.DovizKisaAd)));
        }

        [Fact]
        public void Muhasebe_kasa_satir_rengini_Renk_alanindan_alir()
        {
            var sayfa = Sayfa("Muhasebe Kasa Durum");
            var rapor = (MuhasebeKasaBinding)sayfa.BindingContext;
            Getir(rapor.DataGetirCommand, () => rapor.Mesgul, "Muhasebe kasa");
            // The converter comes from the page's own resources, so the XAML key must stay
            // "BackgroundConverter".
            var cevirici = (IValueConverter)sayfa.Resources["BackgroundConverter"];

            // Each row's Renk is converted with no parameter. The two rows must give these two
            // colours in order.
            Assert.Equal(new[] { Color.LightGreen, Color.FromHex("#FFCCCC") },
                rapor.MuhasebeKasaModel.Select(k => (Color)cevirici.Convert(k.Renk, typeof(Color), null, CultureInfo.InvariantCulture)));
        }

        [Fact]
        public void Harcamalar_secilen_dovizin_TL_ve_doviz_toplamlarini_verir()
        {
            var rapor = Ac<HarcamalarBinding>("Harcamalar");
            Assert.Equal("TL", rapor.SeciliDoviz.DovizKisaAd);
            rapor.RaporTarih = Gun;
            rapor.RaporTarih2 = Gun2;
            Getir(rapor.DataGetirCommand, () => rapor.Mesgul, "Harcamalar");
            Assert.Equal(new[] { "Mutfak", "Temizlik" }, rapor.RaporViewModel.Select(h => h.KasaHareketGrupAd));
            // In TL, the TL and currency totals are the same amount.
            Assert.Equal((1250d, 1250d), (rapor.ToplamTL, rapor.ToplamDoviz));

            // Changing the currency alone is not expected to reload. The test runs Getir again to
            // see EUR rows.
            rapor.SeciliDoviz = rapor.Dovizler.Single(d => d.DovizKisaAd == "EUR");
            Getir(rapor.DataGetirCommand, () => rapor.Mesgul, "Harcamalar");
            Assert.Equal(new[] { "Mutfak" }, rapor.RaporViewModel.Select(h => h.KasaHareketGrupAd));
            // EUR rows keep a separate TL equivalent: 3300 TL against 100 in currency.
            Assert.Equal((3300d, 100d), (rapor.ToplamTL, rapor.ToplamDoviz));
        }

        [Fact]
        public void Sunucuya_ulasilamayinca_her_rapor_mesgulu_birakir_ve_hatayi_gosterir()
        {
            foreach (var (dugme, _) in Raporlar)
            {
                // The bindings share no common type, so dynamic reaches DataGetirCommand and
                // Mesgul on each one.
                dynamic rapor = Sayfa(dugme).BindingContext;
                // The server is switched only after the page opened, so the start used the normal
                // server. Only the report's own load meets the closed port.
                CrossSettings.Current.AddOrUpdateValue("DefaultServer", "127.0.0.1:" + GirisDinleyici.BosPort());
                rapor.DataGetirCommand.Execute(null);
                // Alerts[0] is the start's own connection alert, so the report's error is the
                // second one. The wait also needs Mesgul cleared after the failure.
                Ortam.Bekle(() => !rapor.Mesgul && HeadlessPlatform.Alerts.Count == 2, dugme + " hatası");
                Assert.StartsWith("Hata: ", HeadlessPlatform.Alerts[1]);
            }
        }

        [Fact]
        public void Verisi_olmayan_gun_bos_rapor_verir()
        {
            var liste = Ac<GeleceklerBinding>("Gelecekler Listesi");
            // A day with no data must give an empty report, not an error.
            liste.Tarih1 = BosGun;
            Getir(liste.DataGetirCommand, () => liste.Mesgul, "Gelecekler");
            // A list-shaped binding empties its collection and zeroes its room and person totals.
            Assert.Empty(liste.RaporViewModel);
            Assert.Equal((0, 0), (liste.ToplamOda, liste.ToplamKisi));

            var nesne = Ac<AktifFolyoBinding>("Aktif Folyolar Raporu");
            nesne.RaporTarih = BosGun;
            Getir(nesne.DataGetirCommand, () => nesne.Mesgul, "Aktif folyolar");
            // A binding that holds a view-model object keeps that object, with no rows and a zero
            // balance.
            Assert.Empty(nesne.AktifFolyoViewModel.RaporHareketler);
            Assert.Equal(0, nesne.AktifFolyoViewModel.ToplamBakiye);
        }
    }
}
