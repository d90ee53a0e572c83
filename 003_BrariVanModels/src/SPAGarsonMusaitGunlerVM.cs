using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace BrariVan.Models;


// musaitGun sp'sinden alınacak bilgiler içim class
public class SPAGarsonMusaitGunlerVM
{
    // EF icin key gerekiyor, ama onemi yok
    [Key]
    [Column("TARIH")]
    public string DATES { get; set; }
}
