/*
 * Code-behind for a XAML-compiled Xamarin.Forms page whose only work is loading its declared
 * layout when constructed.
 */
using Microcharts;
using SkiaSharp;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SytaNo.View.Raporlar
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class rprGeleceklerListesiPage : ContentPage
    {
        public rprGeleceklerListesiPage()
        {
            // Builds the controls declared in XAML; named elements stay null until this call
            // finishes.
            InitializeComponent();
        }
    }
}
