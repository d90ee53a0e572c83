using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models;

// musteriRezervasyonlari sp'sinden alınacak bilgiler için class
public class SPAMusteriRezervasyonVM
{
    // EF icin key gerekiyor, ama onemi yok
    [Key]
    [Column("POS_REZERVASYON_ID")]
    public int PosRezervasyonId { get; set; }
    /// <summary>
    /// Column names map to StartTime and EndTime; both are required, so NULL dates fail
    /// materialisation.
    /// </summary>
    [Column("BASLAMA_TARIH")]
    public DateTime StartTime { get; set; }
    [Column("BITIS_TARIH")]
    public DateTime EndTime { get; set; }
    [Column("TERAPI_AD")]
    public string TerapiAd { get; set; }

}
