/*
 * Maps the STOK table to a flat entity with many columns. Most are nullable, and the int values
 * named with Idx have no ForeignKey attributes or navigation properties, so Entity Framework loads
 * them only as numbers and any joins are written by the code that queries this entity. A few flags
 * near the end are plain bool and start as false on a new instance.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models
{
    [Table("STOK")]
    public class Stok
    {
        [Key, Column("STOK_ID")]
        public int StokId { get; set; }

        [Column("ACIKLAMA")]
        public string? Aciklama { get; set; }

        [Column("STOK_TUR_IDX")]
        public int? StokTurIdx { get; set; }

        [Column("OZEL_KOD")]
        public string? OzelKod { get; set; }

        [Column("MUHASEBE_KOD")]
        public string? MuhasebeKod { get; set; }

        [Column("STOK_GRUP_IDX")]
        public int? StokGrupIdx { get; set; }

        [Column("URUN_GRUP_IDX")]
        public int? UrunGrupIdx { get; set; }

        /// <summary>
        /// Prices and the average cost are stored as double?, so they carry binary floating-point
        /// rounding, and each may be NULL independently of the others.
        /// </summary>
        [Column("SATIS_FIYAT")]
        public double? SatisFiyat { get; set; }

        [Column("ALIS_DOVIZ_IDX")]
        public int? AlisDovizIdx { get; set; }

        [Column("KDV_IDX")]
        public int? KdvIdx { get; set; }

        [Column("AKTIF")]
        public bool? Aktif { get; set; }

        [Column("FIYAT_DEGISEBILIR")]
        public bool? FiyatDegisebilir { get; set; }

        [Column("MUHASEBE_ALIS_KOD")]
        public string? MuhasebeAlisKod { get; set; }

        [Column("MUHASEBE_SATIS_KOD")]
        public string? MuhasebeSatisKod { get; set; }

        [Column("MIN_SEVIYE")]
        public int? MinSeviye { get; set; }

        [Column("MAX_SEVIYE")]
        public int? MaxSeviye { get; set; }

        [Column("ALIS_FIYAT")]
        public double? AlisFiyat { get; set; }

        [Column("ALIS_DEPO_IDX")]
        public int? AlisDepoIdx { get; set; }

        [Column("SATIS_DEPO_IDX")]
        public int? SatisDepoIdx { get; set; }

        [Column("ALIS_KDV_IDX")]
        public int? AlisKdvIdx { get; set; }

        [Column("SATIS_KDV_IDX")]
        public int? SatisKdvIdx { get; set; }

        [Column("BARKOD")]
        public string? Barkod { get; set; }

        [Column("POST_GOSTER")]
        public bool? PostGoster { get; set; }

        [Column("HESAPLAMA_SEKIL_IDX")]
        public int? HesaplamaSekilIdx { get; set; }

        [Column("KAYIT_YAPAN_ID")]
        public int? KayitYapanId { get; set; }

        [Column("KAYIT_TARIH")]
        public DateTime? KayitTarih { get; set; }

        [Column("DUZELTME_YAPAN_ID")]
        public int? DuzeltmeYapanId { get; set; }

        [Column("DUZELTME_TARIH")]
        public DateTime? DuzeltmeTarih { get; set; }

        [Column("ANLIK_SARF")]
        public bool? AnlikSarf { get; set; }

        [Column("SATIS_DOVIZ_IDX")]
        public int? SatisDovizIdx { get; set; }

        [Column("ORTALAMA_MALIYET")]
        public double? OrtalamaMaliyet { get; set; }

        /// <summary>
        /// This is the only string here declared without ?, so with nullable reference types
        /// enabled Entity Framework maps it as a required column.
        /// </summary>
        [Column("STOK_ENTEGRASYON_KOD")]
        public string StokEntegrasyonKod { get; set; }

        [Column("STOK_RAPOR_TIP_IDX")]
        public int? StokRaporTipIdx { get; set; }

        [Column("STOK_URUN_GRUP_IDX")]
        public int? StokUrunGrupIdx { get; set; }

        [Column("MENU_GRUP_IDX")]
        public int? MenuGrupIdx { get; set; }

        /// <summary>
        /// BakiyeliMi and the four flags after it are plain bool, not bool? like Aktif or
        /// PostGoster. They can never hold NULL on the entity, and they default to false when not
        /// set.
        /// </summary>
        [Column("BAKIYELI_MI")]
        public bool BakiyeliMi { get; set; }

        /// <summary>
        /// SarfStokIdx has no ForeignKey attribute or navigation property, so Entity Framework sees
        /// no relationship here and loads only the number.
        /// </summary>
        [Column("SARF_STOK_IDX")]
        public int? SarfStokIdx { get; set; }

        [Column("ADISYONDA_GORUNTULEME")]
        public bool AdisyondaGoruntuleme { get; set; }

        [Column("TEK_YAZDIR")]
        public bool TekYazdir { get; set; }

        [Column("KIRALAMA_MI")]
        public bool KiralamaMi { get; set; }

        [Column("BILEKLIK_MI")]
        public bool BileklikMi { get; set; }



    }
}
