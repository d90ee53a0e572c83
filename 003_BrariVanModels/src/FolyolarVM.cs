/*
 * A flat row joining a folio to its room and guest: FolyoId, OdaId and OdaNo, KonaklamaMusteriId
 * with name, surname and Unvan, and the folio note.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models;

public class FolyolarVM
{
    public string OdaNo { get; set; }
    public int OdaId { get; set; }
    public int FolyoId { get; set; }
    public string MusteriAd { get; set; }
    public string MusteriSoyad { get; set; }
    public int KonaklamaMusteriId { get; set; }
    public string Unvan { get; set; }
    public string FolyoAciklama { get; set; }
}
