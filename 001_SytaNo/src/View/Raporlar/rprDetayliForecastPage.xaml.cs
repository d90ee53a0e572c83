/*
 * Code-behind for a Xamarin.Forms page whose content comes entirely from its build-time-compiled
 * XAML.
 */
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SytaNo.View.Raporlar
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class rprDetayliForecastPage : ContentPage
    {
        public rprDetayliForecastPage()
        {
            // Creates the XAML-declared controls; named elements are null until this runs.
            InitializeComponent();
        }
    }
}
