/*
 * Xamarin.Forms page whose code-behind only loads the layout declared in its XAML.
 */
using SytaNo.Model;
using System.ComponentModel.Design;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SytaNo.View.Raporlar
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class rprMuhasebeKasaPage : ContentPage
	{
		public rprMuhasebeKasaPage ()
		{
			// Builds the controls from the compiled XAML; without this call the page shows
			// nothing.
			InitializeComponent ();
		}
	}
}
