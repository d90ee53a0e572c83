/*
 * Maps the KULLANICI table to a key, nullable text fields and several independent bool flags, with
 * no date columns.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models
{
    [Table("KULLANICI")]
    public class Kullanici
    {
        [Key]
        [Column("KULLANICI_ID")]
        public int KullaniciId { get; set; } 

        /// <summary>
        /// Every string property here is nullable, so any of them may be absent on a loaded row.
        /// </summary>
        [Column("KULLANICI_AD")]
        public string? KullaniciAd { get; set; }

        [Column("SIFRE")]
        public string? Sifre { get; set; }

        [Column("AD")]
        public string? Ad { get; set; }

        [Column("SOYAD")]
        public string? Soyad { get; set; }

        /// <summary>
        /// The bool flags are non-nullable and independent of each other, so an unset flag is false
        /// and the class allows any combination.
        /// </summary>
        [Column("ADMIN")]
        public bool Admin { get; set; } 

        [Column("PROGRAM_DILI")]
        public string? ProgramDili { get; set; }

        [Column("AKTIF_PASIF")]
        public bool AktifPasif { get; set; } 

        [Column("REZERVASYON_YETKILI_MI")] 
        public bool RezervasyonYetkiliMi { get; set; } 

        [Column("IDS_MESAJ_GONDERILSIN_MI")]
        public bool IdsMesajGonderilsinMi { get; set; } 

        [Column("MOBIL_KULLANABILIR_MI")]
        public bool MobilKullanabilirMi { get; set; } 
    }
}
