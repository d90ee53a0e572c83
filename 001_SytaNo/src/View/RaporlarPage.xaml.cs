/*
 * A report menu page that shows its master pane on open, then swaps the detail area for a report
 * page chosen by the clicked button's CommandParameter string. The chosen page is wrapped in a
 * NavigationPage, and the master pane is hidden after each click.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SytaNo.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RaporlarPage : MasterDetailPage
    {
        public RaporlarPage()
        {
            InitializeComponent();
            // Opening with the master pane shown lets the user pick a report before any detail
            // content appears.
            IsPresented = true;
        }

        /// <summary>
        /// One handler serves all menu buttons; a string that matches no branch leaves Detail
        /// unchanged but still hides the menu.
        /// </summary>
        private void Button_Clicked(object sender, EventArgs e)
        {
            // The sender must be a Button with a CommandParameter set, since the cast and the
            // ToString calls below depend on both.
            Button button = (Button)sender;

            if (button.CommandParameter.ToString() == "rprGunlukDengePage")
            {
                // Each click builds a fresh report page, so a report reopened later starts from
                // its initial state rather than the previous one; the NavigationPage wrapper gives
                // it its own navigation stack.
                Detail = new NavigationPage(new Raporlar.rprGunlukDengePage());
            }
            else if (button.CommandParameter.ToString() == "rprAktifFolyolarPage")
            {
                Detail = new NavigationPage(new Raporlar.rprAktifFolyolarPage());
            }
            else if (button.CommandParameter.ToString() == "rprGunlukDetayliDengePage")
            {
                Detail = new NavigationPage(new Raporlar.rprGunlukDetayliDengePage());
            }
            else if (button.CommandParameter.ToString() == "rprDetayliForecastPage")
            {
                Detail = new NavigationPage(new Raporlar.rprDetayliForecastPage());
            }
            else if (button.CommandParameter.ToString() == "rprGunlukRezervasyonListesiPage")
            {
                Detail = new NavigationPage(new Raporlar.rprGunlukRezervasyonListesiPage());
            }
            else if (button.CommandParameter.ToString() == "rprGeleceklerListesiPage")
            {
                Detail = new NavigationPage(new Raporlar.rprGeleceklerListesiPage());
            }
            else if (button.CommandParameter.ToString() == "rprGideceklerListesiPage")
            {
                Detail = new NavigationPage(new Raporlar.rprGideceklerListesiPage());
            }
            else if (button.CommandParameter.ToString() == "rprKasaPage")
            {
                Detail = new NavigationPage(new Raporlar.rprKasaPage());
            }
            else if (button.CommandParameter.ToString() == "rprOdaFiyatListesiPage")
            {
                Detail = new NavigationPage(new Raporlar.rprOdaFiyatListesiPage());
            }
            else if (button.CommandParameter.ToString() == "rprForecastPage")
            {
                Detail = new NavigationPage(new Raporlar.rprForecastPage());
            }
            else if (button.CommandParameter.ToString() == "rprIcerdekilerListesiPage")
            {
                Detail = new NavigationPage(new Raporlar.rprIcerdekilerListesiPage());
            }
            else if (button.CommandParameter.ToString() == "rprMuhasebeKasaPage")
            {
                Detail = new NavigationPage(new Raporlar.rprMuhasebeKasaPage());
            }
            else if (button.CommandParameter.ToString() == "rprFlashHareketPage")
            {
                Detail = new NavigationPage(new Raporlar.rprFlashHareketPage());
            }
            else if (button.CommandParameter.ToString() == "rprHarcamalarPage")
            {
                Detail = new NavigationPage(new Raporlar.rprHarcamalarPage());
            }
            // Any exception from hiding the master pane is swallowed, so the handler always
            // completes once Detail is set.
            try
            {
                IsPresented = false;
            }
            catch (Exception) { }
        }
    }
}
