using BrariVan.Models.ViewModel;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SytaNo.View.HouseKeeping
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HouseKeepingPage : ContentPage
    {
        public HouseKeepingPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds a one-line summary of the tapped room and opens its detail page modally.
        /// </summary>
        private async void ListView_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            if (e.Item != null)
            {
                HouseKeepingModel kayit = e.Item as HouseKeepingModel;
                string bilgi = kayit.OdaNo + " " + kayit.OdaDurumAd;
                // Zero guests reads as empty. For example, room "101" with status "Temiz" and 2
                // guests gives "101 Temiz Dolu Misafir:2", and with 0 guests gives "101 Temiz
                // Boş".
                if (kayit.KisiSayisi > 0)
                {
                    bilgi = bilgi + " Dolu Misafir:" + kayit.KisiSayisi;
                }
                else
                {
                    bilgi += " Boş";
                }


                HouseKeepingDetayPage yeniSayfa = new HouseKeepingDetayPage(kayit.OdaId, bilgi);
                await this.Navigation.PushModalAsync(yeniSayfa, true);

                // Disappearing fires when the modal closes, after this push has completed.
                yeniSayfa.Disappearing += YeniSayfa_Disappearing;
            }
        }

        private void YeniSayfa_Disappearing(object? sender, EventArgs e)
        {
            // Subscribers must listen with sender type ContentPage and this exact message name.
            MessagingCenter.Send<ContentPage>(this, "OdalarRefresh");
        }
    }
}
