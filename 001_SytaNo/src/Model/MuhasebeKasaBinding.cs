/*
 * Fetches a list of MuhasebeKasaModel from RaporlarServis when DataGetirCommand executes, and
 * publishes it to the view through PropertyChanged. Mesgul signals while the fetch runs, and
 * failures are shown in an alert.
 */
using SytaNo.Servis;
using BrariVan.Models.ViewModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace SytaNo.Model
{
    public class MuhasebeKasaBinding : INotifyPropertyChanged
    {
        public Command DataGetirCommand { get; }
        RaporlarServis _RaporServis = new RaporlarServis();
        bool Bosgec = true;

        public MuhasebeKasaBinding()
        {
            // Nothing loads at construction. The list remains null until the command runs and
            // succeeds.
            DataGetirCommand = new Command(() => RaporHazirla());
        }

        bool _Mesgul;
        private async Task RaporHazirla()
        {
            try
            {
                Mesgul = true;
                // The request takes no date or other argument. If it fails, the previously loaded
                // list stays assigned.
                MuhasebeKasaModel = await _RaporServis.MuhasebeKasaGetir();
                Mesgul = false;
            }
            catch (Exception ex)
            {
                Mesgul = false;
                // GetBaseException shows the innermost error message to the user.
                await Application.Current.MainPage.DisplayAlert("Hata", ex.GetBaseException().Message, "Tamam");
            }
        }

        public bool Mesgul
        {
            get
            {
                return _Mesgul;
            }

            set
            {
                _Mesgul = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Mesgul)));
            }
        }

        private List<MuhasebeKasaModel> _MuhasebeKasaModel;
        public List<MuhasebeKasaModel> MuhasebeKasaModel
        {
            get
            {
                return _MuhasebeKasaModel;
            }
            set
            {
                _MuhasebeKasaModel = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(MuhasebeKasaModel)));
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
    }
}
