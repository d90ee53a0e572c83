// Stand-in for the hotel's own front-office server (the real one can't be had here): the data
// file it answers from, and the JSON helpers. The file format is described in Sunucu.cs.

using System.Globalization;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using BrariVan.Models;
using BrariVan.Models.ViewModel;

namespace Sunucu;

/// <summary>The data file as it is written.</summary>
internal sealed class VeriDosya
{
    public string? Aciklama { get; set; }
    public List<Doviz> Dovizler { get; set; } = [];
    public int OtelDovizID { get; set; }
    public AnaSayfaVM AnaSayfa { get; set; } = new();
    public GunlukVeri Gunluk { get; set; } = new();
    public Dictionary<string, List<JsonObject>> Aralik { get; set; } = [];
    public List<MuhasebeKasaModel> MuhasebeKasa { get; set; } = [];
    public List<CariModel> Cariler { get; set; } = [];
    public List<HouseKeepingModel> Odalar { get; set; } = [];
}

/// <summary>The one-day reports, each keyed by day (yyyy-MM-dd).</summary>
internal sealed class GunlukVeri
{
    public Dictionary<string, GunlukDengeModel> GunlukDengeGetir { get; set; } = [];
    public Dictionary<string, AktifFolyoModel> AktifFolyoGetir { get; set; } = [];
    public Dictionary<string, OdaFiyatListesiModel> OdaFiyatListesiGetir { get; set; } = [];
    public Dictionary<string, List<GunlukDetayliDengeModel>> GunlukDetayliDengeGetir { get; set; } = [];
    public Dictionary<string, List<GeleceklerModel>> GeleceklerListesiGetir { get; set; } = [];
    public Dictionary<string, List<GideceklerModel>> GideceklerGideceklerListesiGetir { get; set; } = [];
    public Dictionary<string, KasaRaporModel> KasaRaporGetir { get; set; } = [];
    public Dictionary<string, IcerdekilerModel> IcerdekilerGetir { get; set; } = [];
}

/// <summary>A range report row with the date and currency it is picked by.</summary>
internal sealed record AralikSatir(DateTime Tarih, int? DovizId, JsonObject Satir);

/// <summary>The loaded data; read-only once loaded.</summary>
internal sealed class Veri
{
    public required VeriDosya Dosya { get; init; }
    public required AnaSayfaVM AnaSayfa { get; init; }
    public required Dictionary<string, List<AralikSatir>> Aralik { get; init; }

    public static Veri Yukle(string yol)
    {
        string tamYol = Path.GetFullPath(yol);
        if (!File.Exists(tamYol))
            throw new FileNotFoundException("Veri dosyası bulunamadı: " + tamYol, tamYol);

        var ayar = new JsonSerializerOptions
        {
            UnmappedMemberHandling = JsonUnmappedMemberHandling.Disallow,
            ReadCommentHandling = JsonCommentHandling.Skip,
        };
        JsonAyar.Ayarla(ayar);

        VeriDosya dosya;
        try
        {
            dosya = JsonSerializer.Deserialize<VeriDosya>(File.ReadAllText(tamYol), ayar)
                ?? throw new JsonException("Dosya boş (null).");
        }
        catch (JsonException e)
        {
            throw new InvalidDataException($"Veri dosyası okunamadı ({tamYol}): {e.Message}", e);
        }

        var anaSayfa = dosya.AnaSayfa;
        anaSayfa.Dovizler = dosya.Dovizler;
        anaSayfa.OtelDovizID = dosya.OtelDovizID;

        var aralik = new Dictionary<string, List<AralikSatir>>();
        foreach (var (eylem, satirlar) in dosya.Aralik)
        {
            if (!Sunucu.AralikRaporlari.TryGetValue(eylem, out Type? tip))
                throw new InvalidDataException($"Veri dosyası, Aralik: bilinmeyen rapor \"{eylem}\".");
            aralik[eylem] = satirlar.Select((s, i) => SatirHazirla(s, tip, ayar, $"Aralik.{eylem}[{i}]")).ToList();
        }

        return new Veri { Dosya = dosya, AnaSayfa = anaSayfa, Aralik = aralik };
    }

    /// <summary>
    /// Checks a range row against its model and writes it back in the answer's form, keeping
    /// Tarih and DovizId even where the model has no such member.
    /// </summary>
    static AralikSatir SatirHazirla(JsonObject ham, Type tip, JsonSerializerOptions ayar, string yer)
    {
        try
        {
            DateTime tarih = ham["Tarih"] is JsonNode t
                ? JsonAyar.TarihCoz(t.GetValue<string>())
                : throw new FormatException("Tarih yok.");
            int? doviz = ham["DovizId"]?.GetValue<int>();
            foreach (string ek in new[] { "Tarih", "DovizId" })
            {
                if (tip.GetProperty(ek) is null) ham.Remove(ek);
            }
            var satir = JsonSerializer.SerializeToNode(ham.Deserialize(tip, ayar), tip, ayar)!.AsObject();
            satir["Tarih"] = JsonAyar.TarihYaz(tarih);
            if (doviz is not null) satir["DovizId"] = doviz;
            return new AralikSatir(tarih, doviz, satir);
        }
        catch (Exception e) when (e is JsonException or FormatException or InvalidOperationException)
        {
            throw new InvalidDataException($"Veri dosyası, {yer}: {e.Message}", e);
        }
    }

    public List<JsonObject> AralikSatirlari(string eylem, DateTime bas, DateTime bit, int? doviz) =>
        Aralik.TryGetValue(eylem, out var satirlar)
            ? satirlar.Where(s => s.Tarih.Date >= bas.Date && s.Tarih.Date <= bit.Date
                                  && (doviz is null || s.DovizId == doviz))
                      .Select(s => s.Satir).ToList()
            : [];
}

/// <summary>JSON settings shared by the data file and the answers: C# names, ISO dates.</summary>
internal static class JsonAyar
{
    const string TarihBicim = "yyyy-MM-ddTHH:mm:ss";

    public static void Ayarla(JsonSerializerOptions o)
    {
        o.PropertyNamingPolicy = null;
        o.DictionaryKeyPolicy = null;
        o.Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping;   // Turkish letters and quotes as they are
        o.Converters.Add(new TarihCevirici());
    }

    /// <summary>
    /// Reads a date as Newtonsoft writes it ("2026-12-13T00:00:00", perhaps with an offset);
    /// the clock time is kept as written, the offset is not applied.
    /// </summary>
    public static DateTime TarihCoz(string? metin) =>
        DateTimeOffset.TryParse(metin, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal, out var t)
            ? t.DateTime
            : throw new FormatException($"Tarih okunamadı: \"{metin}\".");

    public static string TarihYaz(DateTime tarih) => tarih.ToString(TarihBicim, CultureInfo.InvariantCulture);

    sealed class TarihCevirici : JsonConverter<DateTime>
    {
        public override DateTime Read(ref Utf8JsonReader okuyucu, Type tip, JsonSerializerOptions o) =>
            okuyucu.TokenType == JsonTokenType.String
                ? TarihCoz(okuyucu.GetString())
                : throw new JsonException("Tarih bir metin olmalı.");

        public override void Write(Utf8JsonWriter yazici, DateTime deger, JsonSerializerOptions o) =>
            yazici.WriteStringValue(TarihYaz(deger));
    }
}

/// <summary>Reading the request bodies; a body of the wrong shape throws FormatException.</summary>
internal static class Govde
{
    public static bool AlanVarMi(JsonElement e, string ad) => Bul(e, ad) is not null;

    /// <summary>A member of an object body (Item1, Item2, ...), the name matched case-insensitively.</summary>
    public static JsonElement Alan(JsonElement e, string ad) =>
        Bul(e, ad) ?? throw new FormatException($"\"{ad}\" alanı yok.");

    static JsonElement? Bul(JsonElement e, string ad)
    {
        if (e.ValueKind != JsonValueKind.Object)
            throw new FormatException("Gövde bir nesne olmalı.");
        foreach (var alan in e.EnumerateObject())
        {
            if (string.Equals(alan.Name, ad, StringComparison.OrdinalIgnoreCase) && alan.Value.ValueKind != JsonValueKind.Null)
                return alan.Value;
        }
        return null;
    }

    public static DateTime Tarih(JsonElement e) =>
        e.ValueKind == JsonValueKind.String
            ? JsonAyar.TarihCoz(e.GetString())
            : throw new FormatException($"Tarih bekleniyordu: {e.GetRawText()}");

    public static int Sayi(JsonElement e) =>
        e.ValueKind == JsonValueKind.Number && e.TryGetInt32(out int sayi)
            ? sayi
            : throw new FormatException($"Tam sayı bekleniyordu: {e.GetRawText()}");

    public static bool Mantik(JsonElement e) => e.ValueKind switch
    {
        JsonValueKind.True => true,
        JsonValueKind.False => false,
        _ => throw new FormatException($"true/false bekleniyordu: {e.GetRawText()}"),
    };

    public static string Metin(JsonElement e) =>
        e.ValueKind == JsonValueKind.String
            ? e.GetString()!
            : throw new FormatException($"Metin bekleniyordu: {e.GetRawText()}");
}
