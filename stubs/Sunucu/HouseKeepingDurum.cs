// Stand-in for the hotel's own front-office server (the real one can't be had here): the rooms'
// housekeeping state, kept in memory from the data file's Odalar and changed by OdaDurumDegistir.

using System.Globalization;
using BrariVan.Models;
using BrariVan.Models.ViewModel;

namespace Sunucu;

/// <summary>
/// The rooms and their started work orders. All access goes through one lock; a changed room is
/// replaced by a new object, so the lists handed out are never changed afterwards.
/// </summary>
internal sealed class HouseKeepingDurum(List<HouseKeepingModel> odalar)
{
    readonly object _kilit = new();
    readonly List<HouseKeepingModel> _odalar = odalar.ToList();
    readonly Dictionary<int, IsEmir> _baslamislar = [];   // by room id
    int _sonIsEmirId;

    public List<HouseKeepingModel> Odalar()
    {
        lock (_kilit) return _odalar.ToList();
    }

    public IsEmir? BaslamisIsEmir(int odaId)
    {
        lock (_kilit) return _baslamislar.GetValueOrDefault(odaId);
    }

    /// <summary>
    /// Temiz, Kirli, Dnd set the room's state; HkBasla starts a work order for the room, HkBitir
    /// ends the started one.
    /// </summary>
    public SonucVM DurumDegistir(int odaId, int kullaniciId, string kod)
    {
        lock (_kilit)
        {
            int sira = _odalar.FindIndex(o => o.OdaId == odaId);
            if (sira < 0)
                return Sonuc(false, $"Oda bulunamadı (OdaId {odaId}).");
            var oda = _odalar[sira];
            DateTime simdi = DateTime.Now;

            switch (kod)
            {
                case "Temiz":
                case "Kirli":
                case "Dnd":
                    _odalar[sira] = new HouseKeepingModel
                    {
                        OdaId = oda.OdaId,
                        OdaNo = oda.OdaNo,
                        OdaBlokAd = oda.OdaBlokAd,
                        OdaKatAd = oda.OdaKatAd,
                        OdaDurumAd = kod,
                        GirisTarih = oda.GirisTarih,
                        CikisTarih = oda.CikisTarih,
                        KisiSayisi = oda.KisiSayisi,
                    };
                    return Sonuc(true, $"{oda.OdaNo} numaralı odanın durumu {kod} yapıldı.");

                case "HkBasla":
                    if (_baslamislar.TryGetValue(odaId, out var acik))
                        return Sonuc(false, $"{oda.OdaNo} numaralı odada {acik.BaslamaSaat} saatinde başlamış bir iş emri zaten var.");
                    _baslamislar[odaId] = new IsEmir
                    {
                        IsEmirId = ++_sonIsEmirId,
                        OdaIdx = odaId,
                        IsTanim = "Housekeeping",
                        OdaTemizlikMi = true,
                        BildirimTarih = simdi,
                        BildirimSaat = Saat(simdi),
                        BaslamaTarih = simdi,
                        BaslamaSaat = Saat(simdi),
                        KayitYapanId = kullaniciId,
                        KayitTarih = simdi,
                    };
                    return Sonuc(true, $"{oda.OdaNo} numaralı odada iş emri başladı ({Saat(simdi)}).");

                case "HkBitir":
                    if (!_baslamislar.Remove(odaId, out var biten))
                        return Sonuc(false, $"{oda.OdaNo} numaralı odada başlamış bir iş emri yok.");
                    return Sonuc(true, $"{oda.OdaNo} numaralı odanın iş emri bitti ({biten.BaslamaSaat} - {Saat(simdi)}).");

                default:
                    return Sonuc(false, $"Bilinmeyen durum kodu: \"{kod}\".");
            }
        }
    }

    static string Saat(DateTime an) => an.ToString("HH:mm", CultureInfo.InvariantCulture);

    static SonucVM Sonuc(bool sonuc, string mesaj) => new() { sonuc = sonuc, SonucMesaj = mesaj };
}
