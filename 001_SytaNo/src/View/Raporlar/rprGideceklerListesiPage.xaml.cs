/*
 * Code-behind for a Xamarin.Forms page whose XAML layout is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SytaNo.View.Raporlar
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class rprGideceklerListesiPage : ContentPage
    {
        public rprGideceklerListesiPage()
        {
            // Named XAML elements stay null until this call loads the markup.
            InitializeComponent();
        }
    }
}
