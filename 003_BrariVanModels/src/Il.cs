/*
 * Maps the IL table to a class with an explicit int key and a nullable name column, and nothing
 * else.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models
{
    [Table("IL")]
    public class Il
    {
        [Key]
        [Column("IL_ID")]
        public int IlId { get; set; }
        [Column("IL_AD")]
        public string? IlAd { get; set; }
    }
}
