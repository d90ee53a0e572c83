/*
 * Maps the ILCE table. IlId shares its column name with Il's key yet declares no relationship, and
 * as a non-nullable int it defaults to 0.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models
{
    [Table("ILCE")]
    public class Ilce
    {
        [Key]
        [Column("ILCE_ID")]
        public int IlceId { get; set; }
        [Column("ILCE_AD")]
        public string? IlceAd { get; set; }
        [Column("IL_ID")]
        public int IlId { get; set; }
    }
}
