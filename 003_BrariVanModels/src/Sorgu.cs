using System.ComponentModel.DataAnnotations;

namespace BrariVan.Models;

/// <summary>
/// Holds a single scalar from a raw query; the Key exists only to satisfy EF.
/// </summary>
public class Sorgu
{
    // EF icin key gerekiyor, ama onemi yok
    [Key]
    public int Deger { get; set; }
}
