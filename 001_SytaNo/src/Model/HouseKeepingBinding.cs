/*
 * Holds the housekeeping room list for binding. It loads from HouseKeepingServis when created, and
 * again whenever a ContentPage sends "OdalarRefresh". Each new list raises PropertyChanged so that
 * bound views read it again.
 */
using BrariVan.Models.ViewModel;
using SytaNo.Servis;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace SytaNo
{
    /// <summary>
    /// The rooms of the housekeeping list, loaded when created and again on "OdalarRefresh".
    /// </summary>
    public class HouseKeepingBinding : INotifyPropertyChanged
    {
        List<HouseKeepingModel> _HouseKeepingViewModel;
        HouseKeepingServis _HouseKeepingServis = new HouseKeepingServis();

        public HouseKeepingBinding()
        {
            MessagingCenter.Subscribe<ContentPage>(this, "OdalarRefresh", (s) =>
            {
                OdalarHazirla();
            });
            // The load is not awaited, so the constructor returns while the list is still null;
            // the binding updates once the answer arrives.
            OdalarHazirla();
        }

        async Task OdalarHazirla()
        {
            try
            {
                // If the call throws, the previous list stays and no change is raised.
                HouseKeepingViewModel = await _HouseKeepingServis.HouseKeepingDurumGetir();
            }
            catch (Exception)
            {
            }
        }

        public List<HouseKeepingModel> HouseKeepingViewModel
        {
            get { return _HouseKeepingViewModel; }
            set
            {
                // The whole list is replaced rather than edited, so this one notification is what
                // makes the view redraw.
                _HouseKeepingViewModel = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(HouseKeepingViewModel)));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
