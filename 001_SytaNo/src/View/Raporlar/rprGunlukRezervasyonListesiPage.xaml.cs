/*
 * Code-behind for a compiled XAML page that adds no logic beyond loading its markup.
 */
using SytaNo.Model;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SytaNo.View.Raporlar
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class rprGunlukRezervasyonListesiPage : ContentPage
    {
        public rprGunlukRezervasyonListesiPage()
        {
            // Builds the controls declared in XAML; named elements stay null until this call.
            InitializeComponent();
        }
    }
}
