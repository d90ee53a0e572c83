/*
 * Code-behind for a XAML-compiled page whose constructor only builds the controls declared in
 * markup.
 */
using Newtonsoft.Json;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SytaNo.View.Raporlar
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CariPage : ContentPage
    {
        public CariPage()
        {
            // Named XAML elements stay null until this call creates them.
            InitializeComponent();
        }
    }
}
