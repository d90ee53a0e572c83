/*
 * Holds the state a page binds to for the active-folio report: a report date, a busy flag and the
 * fetched AktifFolyoModel, each of which raises PropertyChanged when set. DataGetirCommand starts
 * AktifFolyoHazirla, which asks RaporlarServis for the model for the current RaporTarih and stores
 * it so bound views refresh. A failure clears the busy flag and shows the base exception message
 * in an alert on the main page.
 */
using BrariVan.Models.ViewModel;
using SytaNo.Servis;
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using Xamarin.Forms;
 

namespace SytaNo.Model
{
    public class AktifFolyoBinding : INotifyPropertyChanged
    {
        bool _Mesgul;
        private BrariVan.Models.ViewModel.AktifFolyoModel _AktifFolyoViewModel;
        DateTime _raporTarih;
        SytaNo.Servis.RaporlarServis _RaporServis = new RaporlarServis();
         

        public AktifFolyoBinding() 
        {
            // Keeps only the date part at midnight, so the first request covers today whatever the
            // time of construction.
            RaporTarih =  new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);

            DataGetirCommand = new Command(() =>
            {
                // The task is not awaited, so Execute returns at once; completion and errors are
                // handled inside AktifFolyoHazirla.
                AktifFolyoHazirla();
            });
            
        }
 
        public Command DataGetirCommand { get; }

     

        private async Task AktifFolyoHazirla()
        {
            try
            {
                Mesgul = true;
                // Reads the backing field, so the request uses whatever date the view last wrote
                // through RaporTarih.
                AktifFolyoViewModel = await _RaporServis.AktifFolyoGetir(_raporTarih);
                Mesgul = false;
            }
            catch (Exception ex)
            {
                // Cleared before the alert is awaited, so the busy indicator does not stay on
                // while the dialog is open.
                Mesgul = false;
                await Application.Current.MainPage.DisplayAlert("Hata", ex.GetBaseException().Message, "Tamam");
            }
        }

        public bool Mesgul
        {
            get { return _Mesgul; }
            set
            {
                _Mesgul = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Mesgul)));
            }
        }

        public BrariVan.Models.ViewModel.AktifFolyoModel AktifFolyoViewModel
        {
            get { return _AktifFolyoViewModel; }
            set
            {
                _AktifFolyoViewModel = value;
                var changedEventArgs = new PropertyChangedEventArgs(nameof(AktifFolyoViewModel));
                PropertyChanged?.Invoke(this, changedEventArgs);

            }
        }


        public event PropertyChangedEventHandler PropertyChanged;
		public DateTime RaporTarih
		{
			get
			{
				return _raporTarih;
			}
			set
			{
				_raporTarih = value;
				var raporTarih = new PropertyChangedEventArgs(nameof(RaporTarih));
				PropertyChanged?.Invoke(this, raporTarih);
			}
		}
	}
}
