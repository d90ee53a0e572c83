/*
 * Maps the ODA_HIZMET_DURUM_TIP table: a primary key, code and description text, and a SERVIS_DISI
 * flag that, as a non-nullable bool, is false on any new object until set.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models;

[Table("ODA_HIZMET_DURUM_TIP")]
public class OdaHizmetDurumTip
{
    [Key]
    [Column("ODA_HIZMET_DURUM_TIP_ID")]
    public int OdaHizmetDurumTipId { get; set; }
    [Column("ODA_HIZMET_DURUM_KOD")]
    public string? OdaHizmetDurumKod { get; set; }
    [Column("ODA_HIZMET_DURUM_ACIKLAMA")]
    public string? OdaHizmetDurumAciklama { get; set; }
    [Column("SERVIS_DISI")]
    public bool ServisDisi { get; set; }
}
