/*
 * Two plain data classes with no logic. AdisyonOdemeVM gathers what a payment screen for one
 * Adisyon works with: the AdisyonOdeme entity and its detail list, Kur and DovizKisaAd, the
 * balance, open or closed state, POS and account ids, folio, stay and room ids, and Okc invoice
 * data with a Taxes list of Tax entries. Sonuc and SonucMesaj carry an outcome flag and message
 * back with the data.
 */
namespace BrariVan.Models
{
	public class AdisyonOdemeVM
	{
        /// <summary>
        /// A public field rather than a property, unlike the members around it.
        /// </summary>
        public List<AdisyonOdemeDetay> OdemeDetaylar;
        public double Kur { get; set; }
        public double AdisyonBakiye { get; set; }
		public string DovizKisaAd { get; set; }
		public bool AdisyonKapaliMi { get; set; }
		public AdisyonOdeme AdisyonOdeme { get; set; }
		public string AdisyonNo { get; set; }
		public string AdisyonSeriNo { get; set; }
		public int AdisyonSayisalNo { get; set; }
		public string PosAd { get; set; }
		public int HesapID { get; set; }
        public int PosHesapID { get; set; }
        public bool Sonuc { get; set; }
        public string SonucMesaj { get; set; }
        public int FolyoId { get; set; }
        public int? KonaklamaMusteriId { get; set; }
        public int? OdaId { get; set; }
        public int? EskiOdemeDovizID { get; set; }
        public string OkcFaturaNo { get; set; }
        public double? OkcFaturaTutar { get; set; }
		public List<Tax> Taxes { get; set; }
		public string? OkcFaturaAd { get; set; }
		public string? OkcTaxNumber { get; set; }
		public string? OkcTaxOffice{ get; set; }
	}
	/// <summary>
	/// One entry of AdisyonOdemeVM.Taxes: a TaxRate with its TotalAmount and TotalTaxAmount, all
	/// doubles.
	/// </summary>
	public class Tax
	{
		public double TotalTaxAmount { get; set; }
		public double TotalAmount { get; set; }
		public double TaxRate { get; set; }

	}
}
