/*
 * Builds the main tabs from a startup error string and the default facility: housekeeping
 * facilities get two pages, others four, plus an alert and a preselected third tab when the error
 * string is non-empty.
 */
using SytaNo.View.HouseKeeping;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SytaNo.Sabitler;

namespace SytaNo.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TabbedPageAna : TabbedPage
    {
        public string Hata;
        public TabbedPageAna(string pHata)
        {
            InitializeComponent();
            // Set before AcilisEkranHazirla runs, because both of its error checks read it.
            Hata = pHata;
            AcilisEkranHazirla();
        }

        public async void AcilisEkranHazirla()
        {
            // Clearing first keeps a rerun from duplicating tabs.
            Children.Clear();
            if (Login.DefaultTesis == null)
                Login.DefaultTesis = new Model.Tesis() { HouseKeepingMi = false };

            if (Login.DefaultTesis.HouseKeepingMi)
            {
                Children.Add(new HouseKeeping.HouseKeepingPage());
                Children.Add(new HesapPage());
            }
            else
            {
                if (Hata != string.Empty)
                {
                    // Awaited, so the tabs below are added only after the alert is dismissed.
                    await DisplayAlert("Hata", "Sunucuya bağlanamadı", "Tamam");
                }
                Children.Add(new MainPage(false));
                Children.Add(new IslemlerPage());
                Children.Add(new RaporlarPage());
                Children.Add(new HesapPage());
                if (Hata != string.Empty)
                {
                    // Index 2 is RaporlarPage.
                    SelectedItem = Children[2];
                }
            }
        }
    }
}
