/*
 * Maps V_KUR rows keyed by KurId. DovizId reads the DOVIZ_IDX column because [Column] sets the
 * name, not the property.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace EvneRa.Models
{
    [Table("V_KUR")]
    public class VKur
    {
        [Key]
        [Column("KUR_ID")]
        public int KurId { get; set; }

        [Column("TARIH")]
        public DateTime Tarih { get; set; }

        [Column("DOVIZ_IDX")]
        public int DovizId { get; set; }

        [Column("KUR")]
        public double Kur { get; set; }
    }
}
