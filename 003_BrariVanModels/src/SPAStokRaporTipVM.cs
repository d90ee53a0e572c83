using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace BrariVan.Models;

//  stokRaporTipleriGetir sp'sinden alınacak bilgiler için class
public class SPAStokRaporTipVM
{
    // EF icin key gerekiyor, ama onemi yok
    [Key]
    [Column("STOK_RAPOR_TIP_ID")]
    public int Id { get; set; }
    /// <summary>
    /// The report type name column is exposed as Name.
    /// </summary>
    [Column("STOK_RAPOR_TIP_AD")]
    public string Name { get; set; }
}
