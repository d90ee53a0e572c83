/*
 * Maps the LISANS table to a key and one optional byte-array column, which is held whole in memory
 * when loaded.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace BrariVan.Models
{
    [Table("LISANS")]
    public class Lisans
    {
        [Key]
        [Column("LISANS_ID")]
        public int LisansId { get; set; } 

        [Column("LISANS_DOSYA")]
        public byte[]? LisansDosya { get; set; } 
    }
}
