// Stand-in for the hotel's own front-office server (the real one can't be had here). It answers
// the app's calls from a JSON data file; nothing is canned, every answer is picked from the data
// by what the request carries.

using System.Globalization;
using System.Text.Json;
using BrariVan.Models;
using BrariVan.Models.ViewModel;

namespace Sunucu;

/// <summary>
/// Builds the stand-in server: <c>POST /api/{controller}/{action}</c> with a JSON body (as the app's
/// Newtonsoft sends it) and <c>GET /api/rapor/AnaSayfaGetir</c>. Answers keep the C# property
/// names and write dates as <c>yyyy-MM-ddTHH:mm:ss</c>.
/// <para>
/// The data file (path in the <c>veri</c> setting, e.g. <c>--veri ornek-veri.json</c>) is one JSON
/// object; member names must match the models exactly (an unknown one stops the start):
/// <code>
/// {
///   "Aciklama":    "free text, ignored",
///   "Dovizler":    [Doviz, ...],                  // rapor/DovizlerGetir, and AnaSayfa.Dovizler
///   "OtelDovizID": 1,                             // AnaSayfa.OtelDovizID
///   "AnaSayfa":    AnaSayfaVM,                    // GET rapor/AnaSayfaGetir
///   "Gunluk": {                                   // one-day reports, body a date
///     "GunlukDengeGetir": { "2026-12-13": GunlukDengeModel, ... },
///     ... AktifFolyoGetir, OdaFiyatListesiGetir, GunlukDetayliDengeGetir (a list),
///     GeleceklerListesiGetir (a list), GideceklerGideceklerListesiGetir (a list),
///     KasaRaporGetir, IcerdekilerGetir
///   },
///   "Aralik": {                                   // range reports, body Tuple {Item1, Item2[, Item3]}
///     "ForecastGetir": [ { ...ForecastModel, "Tarih": "2026-12-13T00:00:00" }, ... ],
///     ... FlashHareketGetir, HarcamalarGetir, DetayliForecastGelirGetir (rows also carry
///     "DovizId"), RezervasyonListesiGetir (rows carry an extra "Tarih")
///   },
///   "MuhasebeKasa": [MuhasebeKasaModel, ...],     // rapor/MuhasebeKasaGetir
///   "Cariler":      [CariModel, ...],             // cari/CarileriGetir: true Bakiye > 0, false &lt; 0
///   "Odalar":       [HouseKeepingModel, ...]      // housekeeper/*; changes are kept in memory only
/// }
/// </code>
/// A range row is answered when the date part of its Tarih lies in [Item1, Item2] and, when Item3
/// is sent, its DovizId equals Item3.
/// </para>
/// </summary>
public static class Sunucu
{
    /// <summary>The range reports and the model each of their rows must fit.</summary>
    internal static readonly Dictionary<string, Type> AralikRaporlari = new()
    {
        ["FlashHareketGetir"] = typeof(FlashHareketModel),
        ["HarcamalarGetir"] = typeof(HarcamalarModel),
        ["DetayliForecastGelirGetir"] = typeof(DetayliForecastGelirModel),
        ["ForecastGetir"] = typeof(ForecastModel),
        ["RezervasyonListesiGetir"] = typeof(RezervasyonListesiModel),
    };

    /// <summary>
    /// Reads the data file and maps every endpoint; the caller runs (or starts) the app.
    /// </summary>
    public static WebApplication Olustur(string[] args)
    {
        var builder = WebApplication.CreateBuilder(args);
        builder.Services.ConfigureHttpJsonOptions(o => JsonAyar.Ayarla(o.SerializerOptions));

        string yol = builder.Configuration["veri"]
            ?? throw new InvalidOperationException("Veri dosyası verilmedi: --veri <dosya yolu> gerekli.");
        var veri = Veri.Yukle(yol);
        var hk = new HouseKeepingDurum(veri.Dosya.Odalar);
        var app = builder.Build();

        // The facility licence check: it can't be verified here, so every login is refused.
        app.MapPost("/api/login/mobillogin", () =>
            Results.Json(new { Basarili = false, Mesaj = "Tesis lisansı doğrulanamadı." }));

        app.MapGet("/api/rapor/AnaSayfaGetir", () => Results.Json(veri.AnaSayfa));
        Post(app, "rapor/DovizlerGetir", _ => veri.Dosya.Dovizler);

        var g = veri.Dosya.Gunluk;
        Gunluk(app, "GunlukDengeGetir", g.GunlukDengeGetir, () => new GunlukDengeModel
        {
            RaporHareketler = [], ToplamBorc = 0, ToplamAlacak = 0, AcilisDenge = 0, GunlukDenge = 0, KapanisDenge = 0
        });
        Gunluk(app, "AktifFolyoGetir", g.AktifFolyoGetir, () => new AktifFolyoModel { RaporHareketler = [] });
        Gunluk(app, "OdaFiyatListesiGetir", g.OdaFiyatListesiGetir,
            () => new OdaFiyatListesiModel { OdaFiyatListesiHareketler = [] });
        Gunluk(app, "GunlukDetayliDengeGetir", g.GunlukDetayliDengeGetir, () => new List<GunlukDetayliDengeModel>());
        Gunluk(app, "GeleceklerListesiGetir", g.GeleceklerListesiGetir, () => new List<GeleceklerModel>());
        Gunluk(app, "GideceklerGideceklerListesiGetir", g.GideceklerGideceklerListesiGetir,
            () => new List<GideceklerModel>());
        Gunluk(app, "KasaRaporGetir", g.KasaRaporGetir,
            () => new KasaRaporModel { KasaIslemHareketler = [], KasaKumuleHareketler = [] });
        Gunluk(app, "IcerdekilerGetir", g.IcerdekilerGetir,
            () => new IcerdekilerModel { IcerdekilerListesiHareketler = [] });

        foreach (string eylem in AralikRaporlari.Keys)
        {
            Post(app, "rapor/" + eylem, govde =>
            {
                DateTime bas = Govde.Tarih(Govde.Alan(govde, "Item1"));
                DateTime bit = Govde.Tarih(Govde.Alan(govde, "Item2"));
                int? doviz = Govde.AlanVarMi(govde, "Item3") ? Govde.Sayi(Govde.Alan(govde, "Item3")) : null;
                return veri.AralikSatirlari(eylem, bas, bit, doviz);
            });
        }

        Post(app, "rapor/MuhasebeKasaGetir", _ => veri.Dosya.MuhasebeKasa);

        // true: the debtors (Bakiye > 0), false: the creditors (Bakiye < 0).
        Post(app, "cari/CarileriGetir", govde => Govde.Mantik(govde)
            ? veri.Dosya.Cariler.Where(c => c.Bakiye > 0).ToList()
            : veri.Dosya.Cariler.Where(c => c.Bakiye < 0).ToList());

        Post(app, "housekeeper/HouseKeepingDurumGetir", _ => hk.Odalar());
        Post(app, "housekeeper/OdaDurumDegistir", govde => hk.DurumDegistir(
            Govde.Sayi(Govde.Alan(govde, "Item1")),
            Govde.Sayi(Govde.Alan(govde, "Item2")),
            Govde.Metin(Govde.Alan(govde, "Item3"))));
        Post(app, "housekeeper/BaslamisIsEmirKontrol", govde => hk.BaslamisIsEmir(Govde.Sayi(govde)));

        return app;
    }

    /// <summary>
    /// A one-day report: the data's entry for the body's date (key yyyy-MM-dd), or the empty one.
    /// </summary>
    static void Gunluk<T>(WebApplication app, string eylem, Dictionary<string, T> gunler, Func<T> bos)
    {
        foreach (string gun in gunler.Keys)
        {
            if (!DateOnly.TryParseExact(gun, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out _))
                throw new FormatException($"Veri dosyası, Gunluk.{eylem}: \"{gun}\" yyyy-MM-dd biçiminde bir gün değil.");
        }
        Post(app, "rapor/" + eylem, govde =>
        {
            string gun = Govde.Tarih(govde).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            return gunler.TryGetValue(gun, out T? kayit) ? kayit : bos();
        });
    }

    /// <summary>
    /// Maps POST /api/{yol}: parses the JSON body and answers what <paramref name="isle"/> returns
    /// (null is answered as JSON null). A body that can't be read gets 400.
    /// </summary>
    static void Post(WebApplication app, string yol, Func<JsonElement, object?> isle)
    {
        app.MapPost("/api/" + yol, async (HttpRequest istek) =>
        {
            try
            {
                using var belge = await JsonDocument.ParseAsync(istek.Body);
                object? cevap = isle(belge.RootElement);
                return cevap is null ? Results.Text("null", "application/json") : Results.Json(cevap);
            }
            catch (Exception e) when (e is JsonException or FormatException)
            {
                return Results.BadRequest(new { Mesaj = "İstek gövdesi okunamadı: " + e.Message });
            }
        });
    }
}
