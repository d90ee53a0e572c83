/*
 * A Xamarin.Forms page whose layout is built from compiled XAML and which keeps its own report
 * service instance.
 */
using Plugin.Settings;
using Plugin.Settings.Abstractions;
using SytaNo.Servis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SytaNo.View.Raporlar
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class rprHarcamalarPage : ContentPage
    {
        RaporlarServis servis = new RaporlarServis();
        public rprHarcamalarPage()
        {
            // Named XAML elements stay null until this call builds them.
            InitializeComponent();
        }
    }
}
