/*
 * Builds the list-row template showing each item's Aciklama text on the left and its formatted
 * Tutar amount right-aligned beside it.
 */
using Xamarin.Forms;

namespace SytaNo
{
    public partial class MainPage : ContentPage
    {
        private static DataTemplate TutarSatiriSablonu()
        {
            // The lambda runs once per created cell, so each row gets its own Grid and Labels.
            return new DataTemplate(() =>
            {
                var grid = new Grid();
                // Star widths 2:1:1 give the first column half the row width and the others a
                // quarter each; only columns 0 and 1 get a label.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(30) });

                var aciklama = new Label
                {
                    HorizontalTextAlignment = TextAlignment.Start,
                    FontSize = 11,
                    VerticalTextAlignment = TextAlignment.Center,
                    Margin = new Thickness(5),
                    HeightRequest = 15
                };
                aciklama.SetBinding(Label.TextProperty, "Aciklama");
                Grid.SetColumn(aciklama, 0);
                grid.Children.Add(aciklama);

                var tutar = new Label
                {
                    HorizontalTextAlignment = TextAlignment.End,
                    FontSize = 11,
                    VerticalTextAlignment = TextAlignment.Center,
                    Margin = new Thickness(5),
                    HeightRequest = 15
                };
                // Where the culture groups with commas, 1234.5 shows as 1,234.50; because # drops
                // a lone leading zero, 0.5 shows as .50.
                tutar.SetBinding(Label.TextProperty, "Tutar", stringFormat: "{0:#,#.00}");
                Grid.SetColumn(tutar, 1);
                grid.Children.Add(tutar);

                return new ViewCell { Height = 200, View = grid };
            });
        }
    }
}
