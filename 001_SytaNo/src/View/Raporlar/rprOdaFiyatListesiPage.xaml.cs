/*
 * Xamarin.Forms page built from compiled XAML, with its own RaporlarServis instance created per
 * page.
 */
using SytaNo.Model;
using SytaNo.Servis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SytaNo.View.Raporlar
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class rprOdaFiyatListesiPage : ContentPage
    {
        RaporlarServis servis = new RaporlarServis();

        public rprOdaFiyatListesiPage()
        {
            // Builds the XAML-defined controls, so named elements exist only after this call.
            InitializeComponent();
        }
    }
}
