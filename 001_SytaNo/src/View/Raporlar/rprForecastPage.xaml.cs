/*
 * A Xamarin.Forms page whose content comes wholly from its XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SytaNo.View.Raporlar
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class rprForecastPage : ContentPage
    {
        public rprForecastPage()
        {
            InitializeComponent();
        }
    }
}
