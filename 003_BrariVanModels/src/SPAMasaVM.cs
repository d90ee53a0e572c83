using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace BrariVan.Models;


// musaitMasaAra sp'sinden alınacak bilgiler için class
public class SPAMasaVM
{
    // EF icin key gerekiyor, ama onemi yok
    [Key]
    [Column("POS_MASA_ID")]
    public int Id { get; set; }
    /// <summary>
    /// The table number is exposed as RoomNo.
    /// </summary>
    [Column("MASA_NO")]
    public string RoomNo { get; set; }
}
