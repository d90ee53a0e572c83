/*
 * Xamarin.Forms page code-behind whose XAML layout is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SytaNo.View.Raporlar
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class rprGunlukDetayliDengePage : ContentPage
    {
        public rprGunlukDetayliDengePage()
        {
            // Builds the XAML-declared controls; without this call the page stays empty.
            InitializeComponent();
        }
    }
}
