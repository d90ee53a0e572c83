using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace BrariVan.Models;


// masajTipleriGetir sp'sinden alınacak bilgiler için class
public class SPAStokVM
{
    // EF icin key gerekiyor, ama onemi yok
    [Key]
    [Column("STOK_ID")]
    public int Id { get; set; }
    /// <summary>
    /// The stock name column is exposed as Name.
    /// </summary>
    [Column("STOK_AD")]
    public string Name { get; set; }
}
