using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models;


// musaitGarsonAra sp'sinden alınacak bilgiler için class
public class SPAGarsonVM
{
    // EF icin key gerekiyor, ama onemi yok
    [Key]
    [Column("GARSON_ID")]
    public int Id { get; set; }
    /// <summary>
    /// A nullable name, so the name column may come back empty.
    /// </summary>
    [Column("GARSON_AD_SOYAD")]
    public string? name { get; set; }
}
