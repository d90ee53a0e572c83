/*
 * Tests how the headless app routes its start, and the login page, dashboard and account page.
 * With no saved server it opens the login page; with a saved facility it opens four tabs with
 * reports selected. A housekeeping facility opens two tabs. Login behaviour is checked against
 * GirisDinleyici, a local listener that records the request body and rejects it. Ortam.Sunucu
 * supplies server addresses whose responses a test can alter. Each test resets state through Ortam
 * before Baslat, so results do not depend on test order.
 */
using HeadlessHost;
using Microcharts.Forms;
using Newtonsoft.Json.Linq;
using Plugin.Settings;
using SytaNo.Model;
using SytaNo.Sabitler;
using SytaNo.View;
using SytaNo.View.HouseKeeping;
using Xamarin.Forms;
using Xunit;

namespace SytaNo.Tests
{
    /// <summary>
    /// The start, the login page, the dashboard and the account page.
    /// </summary>
    public class UygulamaTestleri
    {
        /// <summary>
        /// The settings that make up a session. All of them must be gone after a rejected login.
        /// </summary>
        static readonly string[] OturumAyarlari = { "Ip", "Port", "DefaultServer", "Kullanici", "Sifre" };

        [Fact]
        public void Kayitli_sunucu_yoksa_giris_sayfasi_acilir()
        {
            Ortam.Sifirla();
            App app = Ortam.Baslat();

            Assert.IsType<KullaniciPage>(app.MainPage);
            // With no saved server there is nothing to cancel back to, so the cancel button is
            // hidden.
            Assert.False(((KullaniciPage)app.MainPage).FindByName<Button>("BtnVazgec").IsVisible);
            // The start alone raises no alert when no server is saved.
            Assert.Empty(HeadlessPlatform.Alerts);
        }

        [Fact]
        public void Kayitli_tesis_lisans_reddiyle_ana_sekmeleri_raporlar_secili_acar()
        {
            Ortam.KayitliTesis();
            App app = Ortam.Baslat();

            var sekmeler = Assert.IsType<TabbedPageAna>(app.MainPage);
            // Tab order is fixed, and index 2, the reports tab, is the one selected.
            Assert.Equal(new[] { typeof(MainPage), typeof(IslemlerPage), typeof(RaporlarPage), typeof(HesapPage) },
                sekmeler.Children.Select(s => s.GetType()));
            Assert.Same(sekmeler.Children[2], sekmeler.CurrentPage);
            // A refused licence does not stop the tabs from opening. It leaves one alert and a
            // failed LoginRS with the licence message.
            Assert.Equal(new[] { "Hata: Sunucuya bağlanamadı" }, HeadlessPlatform.Alerts);
            Assert.False(LocalDBServis.LoginRS.Basarili);
            Assert.Equal("Tesis lisansı doğrulanamadı.", LocalDBServis.LoginRS.Mesaj);
        }

        [Fact]
        public void Kayitli_sunucuya_ulasilamazsa_ana_sekmeler_bos_panoyla_acilir()
        {
            Ortam.KayitliTesis("127.0.0.1:" + GirisDinleyici.BosPort());
            var sekmeler = Assert.IsType<TabbedPageAna>(Ortam.Baslat().MainPage);

            Assert.Equal(4, sekmeler.Children.Count);
            // The dashboard still opens, showing zero occupied rooms, when the server cannot be
            // reached.
            Assert.Equal(0, ((AnaSayfaBinding)sekmeler.Children[0].BindingContext).AnaSayfaVievModel.DoluOda);
            Assert.Equal(new[] { "Hata: Sunucuya bağlanamadı" }, HeadlessPlatform.Alerts);
        }

        [Fact]
        public void HouseKeeping_tesisi_housekeeping_ve_hesap_sekmeleriyle_acilir()
        {
            Ortam.KayitliTesis(houseKeepingMi: true);
            App app = Ortam.Baslat();

            // A housekeeping facility gets only these two tabs, not the four hotel tabs.
            Assert.Equal(new[] { typeof(HouseKeepingPage), typeof(HesapPage) },
                ((TabbedPage)app.MainPage).Children.Select(s => s.GetType()));
        }

        [Fact]
        public void Giris_eksik_bilgiyi_uyarir_tam_bilgiyi_tuzlu_sifreyle_gonderir_reddinde_oturum_ayarlarini_siler()
        {
            Ortam.Sifirla();
            var sayfa = (KullaniciPage)Ortam.Baslat().MainPage;
            Ortam.Tikla(sayfa, "Login");
            // Empty fields are refused with an alert, without any request to a server.
            Assert.Equal(new[] { "Hata: Bilgileri eksiksiz giriniz." }, HeadlessPlatform.Alerts);

            using (var sunucu = new GirisDinleyici())
            {
                sayfa.FindByName<EntryCell>("BtnIp").Text = "127.0.0.1";
                sayfa.FindByName<EntryCell>("BtnPort").Text = sunucu.Port.ToString();
                sayfa.FindByName<EntryCell>("BtnKullanici").Text = Ortam.Kullanici;
                sayfa.FindByName<EntryCell>("BtnSifre").Text = Ortam.Sifre;
                Ortam.Tikla(sayfa, "Login");
                // The listener rejects the login, and its refusal arrives as the second alert.
                Ortam.Bekle(() => HeadlessPlatform.Alerts.Count == 2, "giriş reddi");

                JObject giris = JObject.Parse(sunucu.GirisGovdesi);
                // The password leaves as a fixed 32-hex-digit digest, not the typed text.
                Assert.Equal("053adc2ea4f9917875a2bb3fa8f56d5c", (string)giris["Kullanici"]["Sifre"]);
                Assert.Equal(Ortam.Kullanici, (string)giris["Kullanici"]["KullaniciAd"]);
                // The device key sent must equal the one saved in settings, and must not be empty.
                Assert.Equal(CrossSettings.Current.GetValueOrDefault(LocalDBServis.CihazLisansKey, ""), (string)giris["CihazKey"]);
                Assert.NotEmpty((string)giris["CihazKey"]);
            }
            Assert.Equal("Hata: " + GirisDinleyici.Red, HeadlessPlatform.Alerts[1]);
            // A rejection removes every session setting, so each read falls back to the "yok"
            // default.
            Assert.All(OturumAyarlari, ayar => Assert.Equal("yok", CrossSettings.Current.GetValueOrDefault(ayar, "yok")));
            Assert.Empty(LocalDBServis.Tesisler);
        }

        [Fact]
        public void AnaSayfa_rakamlari_bugunun_dune_oranini_ve_tahsilatlari_gosterir_dovizleri_saklar()
        {
            Ortam.KayitliTesis();
            var ana = Ortam.Sekme<MainPage>(Ortam.Baslat());
            var vm = (AnaSayfaBinding)ana.BindingContext;

            Assert.Equal("Deniz Otel", ana.Title);
            Assert.Equal(30, vm.AnaSayfaVievModel.DoluOda);
            Assert.Equal(new[] { "Oda Doluluk", "Finansal Veriler", "Doluluk Dağılımı", "Rezervasyon Dağılımı", "POS Gelirleri" },
                ana.FindByName<TableView>("Table").Root.Select(b => b.Title));
            // The chart compares today with yesterday. With the default data it shows 75 and 25,
            // and the first entry's label is "%75".
            Assert.Equal(new[] { 75f, 25f }, ana.FindByName<ChartView>("grafik").Chart.Entries.Select(d => d.Value));
            Assert.Equal("%75", ana.FindByName<ChartView>("grafik").Chart.Entries.First().ValueLabel);
            Assert.Equal(new[] { "TL", "EUR", "USD", "GBP" }, Login.Dovizler.Select(d => d.DovizKisaAd));
            // The hotel currency ID is 1, which matches TL being first in the currency list.
            Assert.Equal(1, Login.OtelDovizID);
            Assert.True(LocalDBServis.Baglandi);

            var tahsilatlar = ana.FindByName<ListView>("TahsilatListesi");
            // A row is built from the list's template and bound by hand, because the headless host
            // does not render rows. The first tahsilat must show its type and its amount in
            // "#,#.00" format.
            var satir = (ViewCell)tahsilatlar.ItemTemplate.CreateContent();
            satir.BindingContext = vm.AnaSayfaVievModel.Tahsilatlar[0];
            Assert.Equal(new[] { "Nakit", 500d.ToString("#,#.00") }, ((Grid)satir.View).Children.Cast<Label>().Select(l => l.Text));
        }

        [Fact]
        public void AnaSayfa_restoran_surumunde_otel_bolumlerini_POS_suzde_POS_bolumunu_dusurur()
        {
            // Restaurant mode keeps only the POS section. With today's sales set to 300, the chart
            // shows 150 and 0.
            Ortam.KayitliTesis(Ortam.Sunucu(v => { v["AnaSayfa"]["RestoranVersiyonuMu"] = true; v["AnaSayfa"]["ToplamSatisBugun"] = 300; }));
            var restoran = Ortam.Sekme<MainPage>(Ortam.Baslat());
            Assert.Equal(new[] { "POS Gelirleri" }, restoran.FindByName<TableView>("Table").Root.Select(b => b.Title));
            Assert.Equal(new[] { 150f, 0f }, restoran.FindByName<ChartView>("grafik").Chart.Entries.Select(d => d.Value));

            // Setting up again replaces the first app. With POS off, the POS section is dropped
            // and four sections remain. With yesterday's sales at 0, the chart shows 100 and 0.
            Ortam.KayitliTesis(Ortam.Sunucu(v => { v["AnaSayfa"]["PosVarMi"] = false; v["AnaSayfa"]["ToplamSatisDun"] = 0; }));
            var posYok = Ortam.Sekme<MainPage>(Ortam.Baslat());
            Assert.DoesNotContain("POS Gelirleri", posYok.FindByName<TableView>("Table").Root.Select(b => b.Title));
            Assert.Equal(4, posYok.FindByName<TableView>("Table").Root.Count);
            Assert.Equal(new[] { 100f, 0f }, posYok.FindByName<ChartView>("grafik").Chart.Entries.Select(d => d.Value));
        }

        [Fact]
        public void AnaSayfa_guncelle_komutu_ve_Refresh_mesajiyla_yeniden_yuklenir()
        {
            string otel = Ortam.Sunucu();
            // Two server addresses whose data differ only in occupied rooms, 30 against 31, so
            // each reload shows which server answered.
            string dolan = Ortam.Sunucu(v => v["AnaSayfa"]["DoluOda"] = 31);
            Ortam.KayitliTesis(otel);
            var vm = (AnaSayfaBinding)Ortam.Sekme<MainPage>(Ortam.Baslat()).BindingContext;

            CrossSettings.Current.AddOrUpdateValue("DefaultServer", dolan);
            vm.GuncelleCommand.Execute(null);
            // Asserted right after Execute, without waiting, so the reload must be finished when
            // the command returns.
            Assert.Equal(31, vm.AnaSayfaVievModel.DoluOda);

            CrossSettings.Current.AddOrUpdateValue("DefaultServer", otel);
            // A "Refresh" message from any ContentPage reloads the dashboard from the server now
            // saved.
            MessagingCenter.Send(new ContentPage(), "Refresh");
            Assert.Equal(30, vm.AnaSayfaVievModel.DoluOda);
        }

        static Tesis Tesis(string ad, string adres)
        {
            // The address is split at ':' into host and port. A missing colon throws
            // IndexOutOfRangeException, and a non-numeric port throws FormatException.
            return new Tesis { TesisAd = ad, IP = adres.Split(':')[0], Port = int.Parse(adres.Split(':')[1]), KullaniciAdi = "gece", Sifre = "5678" };
        }

        [Fact]
        public void Hesap_tesisleri_listeler_Baglan_varsayilani_degistirir_ve_baglanti_durumunu_basliga_yazar()
        {
            using (var ev = new GirisDinleyici())
            {
                Tesis evOtel = Tesis("Ev Otel", ev.Adres);
                Tesis kapali = Tesis("Kapalı Otel", "127.0.0.1:" + GirisDinleyici.BosPort());
                // The saved default facility is returned and listed first, ahead of the extra
                // facilities in the order given.
                Tesis deniz = Ortam.KayitliTesis(null, false, evOtel, kapali);
                App app = Ortam.Baslat();
                var hesap = Ortam.Sekme<HesapPage>(app);
                var liste = hesap.FindByName<ListView>("listTesisler");
                var baslik = hesap.FindByName<Label>("LisansAd");

                Assert.Equal(new[] { "Deniz Otel", "Ev Otel", "Kapalı Otel" }, ((IEnumerable<Tesis>)liste.ItemsSource).Select(t => t.TesisAd));
                Assert.Equal("Deniz Otel...Bağlandı", baslik.Text);

                liste.SelectedItem = LocalDBServis.Tesisler[1];
                Ortam.Tikla(hesap, "Bağlan");
                Ortam.Bekle(() => baslik.Text == "Ev Otel BAĞLANAMADI!", "Ev Otel başlığı");
                // Bağlan switches the saved server and user even when the login there is refused.
                // The title then reads "BAĞLANAMADI!".
                Assert.Equal(ev.Adres, LocalDBServis.ServerPathGetir());
                Assert.Equal("gece", CrossSettings.Current.GetValueOrDefault("Kullanici", ""));
                // The stored password is sent as Login.Md5Hash of its text.
                Assert.Equal(Login.Md5Hash("5678"), (string)JObject.Parse(ev.GirisGovdesi)["Kullanici"]["Sifre"]);

                liste.SelectedItem = LocalDBServis.Tesisler[2];
                Ortam.Tikla(hesap, "Bağlan");
                Ortam.Bekle(() => HeadlessPlatform.Alerts.Count == 2, "bağlanamadı uyarısı");
                // An unreachable facility gives its own alert text, apart from a refused login.
                Assert.Equal("Hata!: Baglanamadı", HeadlessPlatform.Alerts[1]);

                liste.SelectedItem = LocalDBServis.Tesisler[0];
                Ortam.Tikla(hesap, "Bağlan");
                Ortam.Bekle(() => baslik.Text == "Deniz Otel...Bağlandı", "Deniz Otel başlığı");
                Assert.Equal(deniz.IP + ":" + deniz.Port, LocalDBServis.ServerPathGetir());
                // Reconnecting to the default also refreshes the facility name on the dashboard
                // tab.
                Assert.Equal("Deniz Otel", ((AnaSayfaBinding)Ortam.Sekme<MainPage>(app).BindingContext).TesisAdi);
            }
        }

        [Fact]
        public void Hesap_Otel_Ekle_ve_Duzenle_giris_sayfasini_acar_secimsiz_Duzenle_uyarir()
        {
            Tesis ev = Tesis("Ev Otel", "127.0.0.1:8080");
            Ortam.KayitliTesis(null, false, ev);
            App app = Ortam.Baslat();
            var hesap = Ortam.Sekme<HesapPage>(app);

            Ortam.Tikla(hesap, "Düzenle");
            Ortam.Bekle(() => HeadlessPlatform.Alerts.Count == 2, "seçim uyarısı");
            // Düzenle with nothing selected only warns and opens no page.
            Assert.Equal("Uyarı: Kayıt seçiniz", HeadlessPlatform.Alerts[1]);

            Ortam.Tikla(hesap, "Otel Ekle");
            var yeni = Assert.IsType<KullaniciPage>(app.MainPage.Navigation.ModalStack.Last());
            // Otel Ekle opens the login page as a modal with empty fields, and Vazgeç closes it.
            Assert.Null(yeni.FindByName<EntryCell>("BtnIp").Text);
            Ortam.Tikla(yeni, "Vazgeç");
            Assert.Empty(app.MainPage.Navigation.ModalStack);

            hesap.FindByName<ListView>("listTesisler").SelectedItem = LocalDBServis.Tesisler[1];
            Ortam.Tikla(hesap, "Düzenle");
            var duzenle = Assert.IsType<KullaniciPage>(app.MainPage.Navigation.ModalStack.Last());
            Assert.Equal(new[] { "127.0.0.1", "8080", "gece" },
                new[] { "BtnIp", "BtnPort", "BtnKullanici" }.Select(ad => duzenle.FindByName<EntryCell>(ad).Text));
        }

        static void Sil(HesapPage hesap, Tesis tesis)
        {
            var liste = hesap.FindByName<ListView>("listTesisler");
            liste.SelectedItem = tesis;
            // The template cell is never given a BindingContext, so the delete action relies on
            // the SelectedItem set just before.
            var satir = (ViewCell)liste.ItemTemplate.CreateContent();
            ((IMenuItemController)satir.ContextActions.Single(m => m.Text == "Sil")).Activate();
        }

        [Fact]
        public void Hesap_Sil_varsayilan_tesisi_reddeder_digerini_siler_ve_silinen_yeniden_baslatmada_donmez()
        {
            Ortam.KayitliTesis(null, false, Tesis("Ev Otel", "127.0.0.1:8080"));
            var hesap = Ortam.Sekme<HesapPage>(Ortam.Baslat());

            Sil(hesap, LocalDBServis.Tesisler[0]);
            Ortam.Bekle(() => HeadlessPlatform.Alerts.Count == 2, "silme reddi");
            // The default facility, first in the list, cannot be deleted.
            Assert.StartsWith("Uyarı: Varsayılan bağlantı silinemez.", HeadlessPlatform.Alerts[1]);
            Sil(hesap, LocalDBServis.Tesisler[1]);
            Assert.Equal(new[] { "Deniz Otel" }, ((IEnumerable<Tesis>)hesap.FindByName<ListView>("listTesisler").ItemsSource).Select(t => t.TesisAd));

            // Clearing the in-memory list makes the restart load facilities from storage. This
            // shows the deletion was saved, not only shown.
            LocalDBServis.Tesisler = null;
            var yeniden = Ortam.Sekme<HesapPage>(Ortam.Baslat());
            Assert.Equal(new[] { "Deniz Otel" }, ((IEnumerable<Tesis>)yeniden.FindByName<ListView>("listTesisler").ItemsSource).Select(t => t.TesisAd));
            Assert.Equal("Deniz Otel...Bağlandı", yeniden.FindByName<Label>("LisansAd").Text);
        }
    }
}
