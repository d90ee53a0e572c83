/*
 * Report page that registers item and group-header templates as page resources, then loads its
 * compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SytaNo.View.Raporlar
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class rprKasaPage : ContentPage
    {
        public rprKasaPage()
        {
            // Set before InitializeComponent so XAML lookups of these keys resolve during loading.
            Resources = new ResourceDictionary
            {
                { "RaporDataTemplate", CreateKasaItemTemplate() },
                { "RaporDataTemplateGroup", CreateGroupHeaderTemplate() }
            };
            InitializeComponent();
        }

    }
}
