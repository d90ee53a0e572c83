/*
 * Sets up a dashboard page. After the XAML is loaded, it reads the view model from BindingContext,
 * removes table sections this configuration does not use, and draws a donut chart comparing
 * today's sales total with yesterday's. InitializeComponent must run before anything reads
 * ViewModel.
 */
using Microcharts;
using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using SkiaSharp;
using Xamarin.Forms;
using EvneRa;
using SytaNo.Model;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;

namespace SytaNo
{
    [System.ComponentModel.DesignTimeVisible(false)]
    public partial class MainPage : ContentPage
    {
        public bool BaglantiYok = false;
        /// <summary>
        /// The `as` cast yields null when BindingContext is another type, so the member accesses in
        /// the constructor would then throw NullReferenceException.
        /// </summary>
        AnaSayfaBinding ViewModel
        {
            get
            {
                return (BindingContext as AnaSayfaBinding);
            }
        }
        public MainPage(bool baglantiYok = false)
        {
            BaglantiYok = baglantiYok;
            InitializeComponent();
            TahsilatListesi.ItemTemplate = TutarSatiriSablonu();
            // The restaurant version drops the occupancy, financial, occupancy-distribution and
            // reservation sections.
            if (ViewModel.AnaSayfaVievModel.RestoranVersiyonuMu)
            {
                Table.Root.Remove(OdaDoluluk);
                Table.Root.Remove(FinansalVeriler);
                Table.Root.Remove(DolulukDagilim2);
                Table.Root.Remove(RezervasyonDagilim);
            }
            if (!ViewModel.AnaSayfaVievModel.PosVarMi)
            {
                Table.Root.Remove(PosGelirleri);
            }


            List<ChartEntry> entries;

            double bugunkuTutar = ViewModel.AnaSayfaVievModel.ToplamSatisBugun;
            double dundenBugune = ViewModel.AnaSayfaVievModel.ToplamSatisDun;
            float doluOran = System.Convert.ToSingle(100);
            float bosOran = 0;
            // If yesterday's total is zero or negative, the chart stays at 100 filled and 0 empty,
            // and the division is skipped.
            if (dundenBugune > 0)
            {
                // Today 150 and yesterday 200 give 75 filled and 25 empty. Today 300 gives 150
                // with 0 empty, so the label reads %150.
                doluOran = System.Convert.ToSingle((bugunkuTutar / dundenBugune) * 100);
                if (doluOran >= 100)
                {
                    bosOran = 0;
                }
                else
                {
                    bosOran = 100 - doluOran;
                }
            }
            entries = new List<ChartEntry>{
                        new ChartEntry(doluOran)
                        {
                            // Only the filled slice carries a value label.
                            Color = SKColor.Parse("#00BFFF"),
                            ValueLabel = "%" + Math.Round(doluOran, 2).ToString()
                        },
                        new ChartEntry(bosOran)
                        {
                            Color = SKColor.Parse("#FF1493")
                        }
                };
            grafik.Chart = new DonutChart
            {
                Entries = entries,
                LabelTextSize = 30
            };

        }
        protected override void OnAppearing()
        {
            base.OnAppearing();
        }

        private void Label_Focused(object sender, FocusEventArgs e)
        {

        }
    }
}
