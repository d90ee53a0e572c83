/*
 * Maps the PARAMETRE_TIP table to an integer primary key and a nullable name, with no audit
 * columns.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models;
[Table("PARAMETRE_TIP")]
public class ParametreTip
{
    [Key]
    [Column("PARAMETRE_TIP_ID")]
    public int ParametreTipId { get; set; }
    [Column("PARAMETRE_TIP_AD")]
    public string? ParametreTipAd { get; set; }
}
