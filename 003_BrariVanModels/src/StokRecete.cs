/*
 * Maps the STOK_RECETE table. Each row links a StokIdx to an AltStokIdx, with Miktar and
 * AltStokOlcuBirimIdx all non-nullable, while the audit and extra quantity columns are nullable.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models
{
    [Table("STOK_RECETE")]
    public class StokRecete
    {
        [Key, Column("STOK_RECETE_ID")]
        public int StokReceteId { get; set; }

        [Column("STOK_IDX")]
        public int StokIdx { get; set; }

        [Column("ALT_STOK_IDX")]
        public int AltStokIdx { get; set; }

        [Column("MIKTAR")]
        public double Miktar { get; set; }

        [Column("ACIKLAMA")]
        public string? Aciklama { get; set; }

        [Column("ALT_STOK_OLCU_BIRIM_IDX")]
        public int AltStokOlcuBirimIdx { get; set; }

        [Column("KAYIT_YAPAN_ID")]
        public int? KayitYapanId { get; set; }

        [Column("KAYIT_TARIH")]
        public DateTime? KayitTarih { get; set; }

        [Column("DUZELTME_YAPAN_ID")]
        public int? DuzeltmeYapanId { get; set; }

        [Column("DUZELTME_TARIH")]
        public DateTime? DuzeltmeTarih { get; set; }

        [Column("NET_MIKTAR")]
        public double? NetMiktar { get; set; }

        /// <summary>
        /// FireMiktar is int? while Miktar and NetMiktar are double, so it holds whole numbers
        /// only.
        /// </summary>
        [Column("FIRE_MIKTAR")]
        public int? FireMiktar { get; set; }

        /// <summary>
        /// OpsiyonelMi is plain bool, so it cannot be NULL on the entity and starts as false on a
        /// new instance.
        /// </summary>
        [Column("OPSIYONEL_MI")]
        public bool OpsiyonelMi { get; set; }

        [Column("DETAY_URUN_GRUP_IDX")]
        public int? DetayUrunGrupIdx { get; set; }

    }
}
