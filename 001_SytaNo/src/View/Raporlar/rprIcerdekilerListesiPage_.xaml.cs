/*
 * Report page built from compiled XAML; each page instance creates its own RaporlarServis.
 */
using SytaNo.Servis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SytaNo.View.Raporlar
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class rprIcerdekilerListesiPage : ContentPage
    {
        RaporlarServis servis = new RaporlarServis();
        public rprIcerdekilerListesiPage()
        {
            // Builds the XAML-declared controls, so named elements exist only after this call.
            InitializeComponent();
        }
    }
}
