/*
 * A flat row describing one guest: names, country code, entry, exit and birth dates, address,
 * room, reservation number, group and identity number. The DateTime fields are not nullable, so a
 * row whose date is never assigned holds DateTime.MinValue.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models;

public class IcerdekilerVM
{
    public string MusteriAd { get; set; }
    public string MusteriSoyad { get; set; }
    public string UlkeKod { get; set; }
    public DateTime GirisTarih { get; set; }
    public DateTime CikisTarih { get; set; }
    public DateTime DogumTarih { get; set; }
    public string IkametAdres { get; set; }
    public string OdaNo { get; set; }
    public int RezervasyonNo { get; set; }
    public string GrupAd { get; set; }
    public string KimlikNo { get; set; }
}
