/*
 * Builds two row templates in code for the cash report page: a header cell that shows a group
 * name, and an item cell that lays out four bound values side by side. Each method returns a
 * DataTemplate whose lambda builds new views every time a cell is made, and each label's text
 * comes from a binding on the item the cell shows.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SytaNo.View.Raporlar
{
    public partial class rprKasaPage : ContentPage
    {
        private DataTemplate CreateGroupHeaderTemplate()
        {
            return new DataTemplate(() =>
            {
                var grupLabel = new Label();
                // Binds to GrupAd on whatever object the header cell is given.
                grupLabel.SetBinding(Label.TextProperty, new Binding("GrupAd"));
                return new ViewCell { View = grupLabel };
            });
        }

        private DataTemplate CreateKasaItemTemplate()
        {
            return new DataTemplate(() =>
            {
                // The height request and the single 15-unit row keep each cash row to one compact
                // line.
                var grid = new Grid { HeightRequest = 15 };
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(15) });
                // The star widths 2, 4, 0.8 and 1 split the row into 7.8 parts, so a 390-wide row
                // gives columns of 100, 200, 40 and 50.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(4, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(.8, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

                var islemTipLabel = new Label
                {
                    VerticalOptions = LayoutOptions.Start,
                    FontAttributes = FontAttributes.Bold,
                    FontSize = 11,
                    HorizontalOptions = LayoutOptions.CenterAndExpand
                };
                islemTipLabel.SetBinding(Label.TextProperty, new Binding("KasaIslemTipAd"));
                Grid.SetColumn(islemTipLabel, 0);
                grid.Children.Add(islemTipLabel);

                var aciklamaLabel = new Label
                {
                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                    VerticalOptions = LayoutOptions.Start,
                    FontAttributes = FontAttributes.Bold,
                    FontSize = 11
                };
                aciklamaLabel.SetBinding(Label.TextProperty, new Binding("Aciklama"));
                Grid.SetColumn(aciklamaLabel, 1);
                grid.Children.Add(aciklamaLabel);

                var tutarLabel = new Label
                {
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.End,
                    FontAttributes = FontAttributes.Bold,
                    FontSize = 11
                };
                // The "#,#.00" format adds group separators and two decimals, so 1234.5 shows as
                // "1,234.50" and 0 shows as ".00", because "#" prints no leading zero.
                tutarLabel.SetBinding(Label.TextProperty, new Binding("Tutar", stringFormat: "{0:#,#.00}"));
                Grid.SetColumn(tutarLabel, 2);
                grid.Children.Add(tutarLabel);

                var dovizLabel = new Label
                {
                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                    VerticalOptions = LayoutOptions.Start,
                    FontAttributes = FontAttributes.Bold,
                    FontSize = 11
                };
                dovizLabel.SetBinding(Label.TextProperty, new Binding("DovizKisaAd"));
                Grid.SetColumn(dovizLabel, 3);
                grid.Children.Add(dovizLabel);

                // Wrapping the grid in a ViewCell gives the template the cell type it must return.
                return new ViewCell { View = grid };
            });
        }
    }
}
