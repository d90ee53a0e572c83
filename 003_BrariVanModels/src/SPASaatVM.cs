using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models;


// musaitSaatler sp'sinden alınacak bilgiler için class
public class SPASaatVM
{
    // EF icin key gerekiyor, ama onemi yok
    [Key]
    [Column("SAAT")]
    public string Saat { get; set; }
}
