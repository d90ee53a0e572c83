/*
 * Shows housekeeping details for one room in a modal page. The header starts as the room text that
 * was passed in. If the room has a started work order, its start time is appended to the header. A
 * button tap either closes the page or sends the button's value as a room status change.
 */
using SytaNo.Servis;
using BrariVan.Models;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SytaNo.View.HouseKeeping
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HouseKeepingDetayPage : ContentPage
    {
        int OdaID;
        HouseKeepingServis _HouseKeepingServis = new HouseKeepingServis();
        public HouseKeepingDetayPage(int pOdaId, string pGelenOda)
        {
            InitializeComponent();

            Baslik.Text = pGelenOda;
            OdaID = pOdaId;
            // This runs async void, so the constructor does not wait for it, and the header
            // changes later.
            IsEmirDurumKontrol();
        }

        private async void Button_Clicked(object sender, EventArgs e)
        {
            var btn = (Button)sender;
            // "Vazgec" only closes the page; any other parameter is sent as the new status, with a
            // fixed 1.
            var btnName = btn.CommandParameter.ToString();
            if (btnName=="Vazgec")
            {
                await Navigation.PopModalAsync(true);

            }
            else
            {
                var sonuc = await _HouseKeepingServis.OdaDurumDegistir(OdaID, 1, btnName);
                // On failure the page stays open and shows the service message.
                if (!sonuc.sonuc)
                {
                    await DisplayAlert("Hata", sonuc.SonucMesaj, "Tamam");
                }
                else
                {
                    await Navigation.PopModalAsync(true);
                }
            }

        }

        private async void IsEmirDurumKontrol()
        {
             IsEmir result = await _HouseKeepingServis.BaslamisIsEmirKontrol(OdaID);
            // A null result leaves the header unchanged.
            if (result != null)
            {
                Baslik.Text = Baslik.Text + " Hk Baslama Saat: " + result.BaslamaSaat;
            }
        }
    }
}
