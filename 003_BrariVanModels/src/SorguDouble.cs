using System.ComponentModel.DataAnnotations;

namespace BrariVan.Models;

/// <summary>
/// Double variant of Sorgu; the key values need not be unique.
/// </summary>
public class SorguDouble
{
    // EF icin key gerekiyor, ama onemi yok
    [Key]
    public double Deger { get; set; }
}
