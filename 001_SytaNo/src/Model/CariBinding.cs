/*
 * Backs a page that lists current accounts in two views. BorclularCommand and AlacakilarCommand
 * call CarilerHazirla with true and false respectively. That method fetches the list through
 * CariServis and stores it in RaporViewModel, raising PropertyChanged so bound lists refresh.
 * Mesgul marks the fetch in progress; on failure it is cleared and the base exception message is
 * shown in an alert on the main page.
 */
using BrariVan.Models.ViewModel;
using SytaNo.Servis;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using Xamarin.Forms;
 

namespace SytaNo.Model
{
    public class CariBinding : INotifyPropertyChanged
    {
        List<CariModel> _RaporViewModel;
        bool _Mesgul;
     
        SytaNo.Servis.CariServis servis = new CariServis();
     
        bool _BorcAlacak = true;

        public CariBinding() 
        {
            BorclularCommand = new Command(() =>
            {
                // Not awaited; the command returns immediately and the fetch completes in the
                // background.
                CariChangedBorclular();
            });
            AlacakilarCommand = new Command(() =>
            {
                CariChangedAlacaklilar();
            });
        }
 
        public Command DataGetirCommand { get; }
        public Command BorclularCommand { get; }
        public Command AlacakilarCommand { get; }

        public void CariChangedBorclular()
        { 
            CarilerHazirla(true); 
        }

        public void CariChangedAlacaklilar()
        { 
            CarilerHazirla(false);
        }

      
        /// <summary>
        /// The flag goes unchanged to CariServis.CarilerGetir: true for the Borclular command and
        /// false for the Alacaklilar command.
        /// </summary>
        async Task CarilerHazirla(bool pBorcAlacak)
        {
            try
            {
                Mesgul = true;
                RaporViewModel = await servis.CarilerGetir(pBorcAlacak);
                Mesgul = false;
            }
            catch (Exception ex)
            {
                Mesgul = false;
                await Application.Current.MainPage.DisplayAlert("Hata", ex.GetBaseException().Message, "Tamam");
            }
        }

        public List<CariModel> RaporViewModel
        {
            get { return _RaporViewModel; }
            set
            {
                _RaporViewModel = value;
                var changedEventArgs = new PropertyChangedEventArgs(nameof(RaporViewModel));
                PropertyChanged?.Invoke(this, changedEventArgs);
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

        public bool BorcAlacak
        {
            get { return _BorcAlacak; }
            set
            {
                _BorcAlacak = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(BorcAlacak)));
            }
        }



        public event PropertyChangedEventHandler PropertyChanged;
    }



   

}
