using SytaNo.Model;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace SytaNo.View.Raporlar
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class rprKasaPage : ContentPage
    {
        public rprKasaPage()
        {
            // InitializeComponent also creates the KasaBinding context declared in the XAML.
            InitializeComponent();
        }
    }
}
