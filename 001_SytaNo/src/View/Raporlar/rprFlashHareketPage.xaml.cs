/*
 * Code-behind for a report content page that loads its compiled XAML layout and keeps its own
 * RaporlarServis instance.
 */
using Microcharts;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Newtonsoft.Json;
using System.Net.Http;
using SytaNo.Model;
using SytaNo.Servis;

namespace SytaNo.View.Raporlar
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class rprFlashHareketPage : ContentPage
    {
        public rprFlashHareketPage()
        {       
            // Builds the XAML-defined controls, so named elements are null until this runs.
            InitializeComponent();
            
        }

        /// <summary>
        /// Field initializers run before the constructor body, giving each page a fresh service
        /// object.
        /// </summary>
        RaporlarServis servis = new RaporlarServis();

    }
}
