/*
 * Xamarin.Forms page that builds its compiled XAML layout on construction and holds its own
 * RaporlarServis instance.
 */
using SytaNo.Model;
using SytaNo.Servis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SytaNo.View.Raporlar
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class rprAktifFolyolarPage : ContentPage
    {
        RaporlarServis servis = new RaporlarServis();

        public rprAktifFolyolarPage()
        {
            // Builds the XAML-defined controls; named elements from the XAML are null until this
            // runs.
            InitializeComponent();
        }
    }
}
