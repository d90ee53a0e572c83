using HeadlessHost;
using System;
using Xamarin.Forms;

namespace SytaNo.Droid
{
    /// <summary>
    /// The host's part, where the Android head stood: sets up the stand-in platform, starts the app
    /// and prints the page it opened; the platform prints the alerts.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            HeadlessPlatform.Init();
            var app = new App();
            HeadlessPlatform.Start(app);
            Console.WriteLine("Açılan sayfa: " + app.MainPage.GetType().Name + " (" + app.MainPage.Title + ")");
            if (app.MainPage is TabbedPage sekmeler)
            {
                foreach (Page sekme in sekmeler.Children)
                    Console.WriteLine("  Sekme: " + sekme.Title + (sekme == sekmeler.CurrentPage ? " (seçili)" : ""));
            }
        }
    }
}
