/*
 * Maps one row of the ADISYON table to an entity through data annotations. [Table] and [Column]
 * fix the database names, [Key] marks AdisyonId as the primary key, and [NotMapped] keeps
 * IslemSonuc out of the table. Each AdisyonDetay row points back here through its AdisyonIdx, and
 * AdisyonDetaylar is the collection side of that link. Non-nullable int, bool and double
 * properties start at 0 or false on a new instance. The int?, double? and DateTime? ones start
 * null and map to columns that can hold null.
 */
using BrariVan.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrariVan.Models
{
    [Table("ADISYON")]
    public class Adisyon
    {
        
        /// <summary>
        /// AdisyonId is the only key column, and AdisyonDetay.AdisyonIdx holds this value for each
        /// of its detail rows.
        /// </summary>
        [Key]
        [Column("ADISYON_ID")]
        public int AdisyonId { get; set; }
        
        [Column("KISI_ADET")]
        public int KisiAdet { get; set; }
        
        [Column("MASA_NO")]
        public string MasaNo { get; set; }
        
        [Column("GARSON_IDX")]
        public int GarsonIdx { get; set; }
        
        [Column("KART_IDX")]
        public int? KartIdx { get; set; }
        
        [Column("POS_MENU_IDX")]
        public int PosMenuIdx { get; set; }
        
        [Column("KUVER")]
        public int Kuver { get; set; }
        
        /// <summary>
        /// Kapandi and KapanmaTarih are separate columns, and nothing in this class keeps them in
        /// step, so setting one leaves the other as it was.
        /// </summary>
        [Column("KAPANDI")]
        public bool Kapandi { get; set; }
        
        [Column("KAPANMA_TARIH")]
        public DateTime? KapanmaTarih { get; set; }
        
        [Column("ADISYON_SERI_NO")]
        public string AdisyonSeriNo { get; set; }
        
        [Column("ADISYON_NO")]
        public int AdisyonNo { get; set; }

        [Column("SAAT")]
        public string Saat { get; set; }

        [Column("OTEL_TARIH")]
        public DateTime OtelTarih { get; set; }
        
        [Column("KAYIT_YAPAN_ID")]
        public int? KayitYapanId { get; set; }
        
        [Column("KAYIT_TARIH")]
        public DateTime? KayitTarih { get; set; }
        
        [Column("DUZELTME_YAPAN_ID")]
        public int? DuzeltmeYapanId { get; set; }
        
        [Column("DUZELTME_TARIH")]
        public DateTime? DuzeltmeTarih { get; set; }
        
        [Column("SH_IDX")]
        public int? ShIdx { get; set; }
        
        /// <summary>
        /// Iptal and IptalTarih are likewise independent of each other here.
        /// </summary>
        [Column("IPTAL")]
        public bool Iptal { get; set; }
        
        [Column("IPTAL_TARIH")]
        public DateTime? IptalTarih { get; set; }
        
        [Column("INDIRIM_YUZDE")]
        public double? IndirimYuzde { get; set; }
        
        [Column("INDIRIM_ACIKLAMA")]
        public string IndirimAciklama { get; set; }
        
        [Column("SERVIS_YUZDE")]
        public double? ServisYuzde { get; set; }
        
        [Column("SERVIS_TUTAR")]
        public double? ServisTutar { get; set; }
        
        [Column("INDIRIM_TUTAR")]
        public double? IndirimTutar { get; set; }
        
        [Column("TOPLAM")]
        public double? Toplam { get; set; }
        
        [Column("KDV1")]
        public double? Kdv1 { get; set; }
        
        [Column("KDV8")]
        public double? Kdv8 { get; set; }
        
        [Column("KDV12")]
        public double? Kdv12 { get; set; }
        
        [Column("KDV18")]
        public double? Kdv18 { get; set; }

        [Column("POS_MASA_IDX")]
        public int? PosMasaIdx { get; set; }

        [Column("ODENMEZ")]
        public bool Odenmez { get; set; }

        [Column("ICECEK_KISI_ADET")]
        public int IcecekKisiAdet { get; set; }

        [Column("ADISYON_INDIRIM")]
        public double AdisyonIndirim { get; set; }

        [Column("ADISYON_SERVIS")]
        public double AdisyonServis { get; set; }

        /// <summary>
        /// Toplam above is nullable while NetToplam is a plain double, so a new instance reads
        /// Toplam as null but NetToplam as 0.
        /// </summary>
        [Column("NET_TOPLAM")]
        public double NetToplam { get; set; }

        [Column("AKTARILDI_MI")]
        public bool AktarildiMi { get; set; }

        [Column("POS_REZERVASYON_IDX")]
        public int? PosRezervasyonIdx { get; set; }

        [Column("KART_KULLANILDI_MI")]
        public bool KartKullanildiMi { get; set; }

        [Column("FOLYODAN_MI")]
        public bool FolyodanMi { get; set; }

        [Column("KAYNAK_FORM_AD")]
        public string KaynakFormAd { get; set; }

        [Column("AKTIF_CIHAZ")]
        public string AktifCihaz { get; set; }

        [Column("ADISYON_ODA_IDX")]
        public int? AdisyonOdaIdx { get; set; }

        [Column("YERLI_MI")]
        public bool YerliMi { get; set; }

        [Column("GORUNTULENDI_MI")]
        public bool GoruntulendiMi { get; set; }

        [Column("PAKET_MI")]
        public bool PaketMi { get; set; }

        [Column("MUSTERI_UYELIK_IDX")]
        public int? MusteriUyelikIdx { get; set; }

        [Column("ADISYON_MUSTERI_IDX")]
        public int? AdisyonMusteriIdx { get; set; }

        [Column("PAKET_TELEFON_IDX")]
        public int? PaketTelefonIdx { get; set; }

        [Column("SATIS_PERSONEL_IDX")]
        public int? SatisPersonelIdx { get; set; }

        [Column("ONLINE_MI")]
        public bool OnlineMi { get; set; }

        [Column("BILEKLIK_IDX")]
        public int? BileklikIdx { get; set; }

        [Column("INDIRIM_GARSON_IDX")]
        public int? IndirimGarsonIdx { get; set; }

        [Column("ENTEGRASYON_IDY")]
        public int? EntegrasyonIdy { get; set; }

        [Column("ENTEGRASYON_DURUM_IDY")]
        public int? EntegrasyonDurumIdy { get; set; }

        /// <summary>
        /// Declared virtual, so a lazy-loading proxy can override it if proxies are in use.
        /// Otherwise it stays null until it is assigned or filled by an Include. No constructor
        /// initializes it, so code reading it on a new instance must expect null.
        /// </summary>
        public virtual ICollection<AdisyonDetay> AdisyonDetaylar { get; set; }


        /// <summary>
        /// Not a column: it is never stored, and an instance loaded from the database has it null
        /// until code assigns it.
        /// </summary>
        [NotMapped]
        public string IslemSonuc { get; set; }

        /// <summary>
        /// Links to Sh through ShIdx. Since ShIdx is int?, the relationship is optional, and a null
        /// ShIdx leaves sh null.
        /// </summary>
        [ForeignKey("ShIdx")]
        public virtual Sh sh { get; set; }
    }
}
