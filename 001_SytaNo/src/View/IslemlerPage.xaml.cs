/*
 * A master-detail menu page that opens with its menu showing; each menu button's CommandParameter
 * string picks the page shown in the detail area, and then the menu is hidden. The CM page is
 * built once per menu page and reused, so its navigation stack persists, while the other pages are
 * rebuilt on every click.
 */
using SytaNo.View.HouseKeeping;
using SytaNo.View.Raporlar;
using Plugin.Settings;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SytaNo.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IslemlerPage : MasterDetailPage
    {
        NavigationPage cmPage = new NavigationPage((new CMPage()))
        {
        };

        public IslemlerPage()
        {
            InitializeComponent();
            try
            {
                IsPresented = true;

            }
            catch (Exception ex)
            {

            }
        }

        private void Button_Clicked(object sender, EventArgs e)
        {
            Button clickedButton = (Button)sender;

            // An unmatched parameter leaves Detail unchanged, but the menu still closes.
            if (clickedButton.CommandParameter.ToString() == "CariPage")
            {
                Detail = new NavigationPage(new CariPage()) { };
            }
            else if (clickedButton.CommandParameter.ToString() == "CMPage")
            {
                Detail = this.cmPage;
            }
            else if (clickedButton.CommandParameter.ToString() == "HouseKeepingPage")
            {
                Detail = new NavigationPage(new HouseKeepingPage()) { };
            }

            try
            {
                IsPresented = false;
            }
            catch (Exception ex)
            {

            }
        }
    }
}
