/*
 * Code-behind for a XAML page whose constructor only builds the compiled markup.
 */
using Microcharts;
using SytaNo.Model;
using SytaNo.Servis;
using SkiaSharp;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SytaNo.View.Raporlar
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class rprGunlukDengePage : ContentPage
    {
        /// <summary>
        /// Created anew with each page instance, not shared between pages.
        /// </summary>
        RaporlarServis servis = new RaporlarServis();
        
        public rprGunlukDengePage()
        {
            InitializeComponent();
        }
        
    }
}
