/*
 * Maps the ULKE table. Every column except the int key is nullable, and the class has no date
 * columns, so it needs only the annotation namespaces.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models
{
    [Table("ULKE")]
    public class Ulke
    {
        [Key, Column("ULKE_ID")]
        public int UlkeId { get; set; }

        [Column("ULKE_AD")]
        public string? UlkeAd { get; set; }

        [Column("ULKE_KOD")]
        public string? UlkeKod { get; set; }

        [Column("UYRUK")]
        public string? Uyruk { get; set; }

        /// <summary>
        /// UlkeBolgeIdx and PazarKodIdx are plain int? values with no navigation properties, so
        /// Entity Framework loads only the numbers.
        /// </summary>
        [Column("ULKE_BOLGE_IDX")]
        public int? UlkeBolgeIdx { get; set; }

        [Column("PAZAR_KOD_IDX")]
        public int? PazarKodIdx { get; set; }

        [Column("ULKE_DIL")]
        public string? UlkeDil { get; set; }

        [Column("ULKE_ENTEGRASYON_KOD")]
        public string? UlkeEntegrasyonKod { get; set; }

    }
}
