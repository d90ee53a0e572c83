/*
 * Validates a server address, port, user name and password against the server through LoginServis
 * and, on success, saves that facility to the local list and makes it the default. The values go
 * into CrossSettings before the server check and are removed again if the check fails or anything
 * throws. After a successful login the page closes itself when it was shown modally, or opens the
 * main tabbed page. The second constructor fills the fields from an existing facility.
 */
using SytaNo.Model;
using SytaNo.Servis;
using SytaNo.Sabitler;
using BrariVan.Models;
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Plugin.Settings;
using Xamarin.Essentials;
using Plugin.FirebasePushNotification;

namespace SytaNo.View
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class KullaniciPage : ContentPage
	{
		LoginServis servis = new LoginServis();

		public KullaniciPage()
		{
			InitializeComponent();

			Versiyon.Detail = "Versiyon:" + VersionTracking.CurrentVersion;

			// Cancel is shown only when a server path is already stored locally.
			BtnVazgec.IsVisible = LocalDBServis.ServerPathGetir() != string.Empty;
		}

		/// <summary>
		/// Runs the parameterless constructor first so the controls exist before they are filled;
		/// the password field stays empty.
		/// </summary>
		public KullaniciPage(Tesis pSeciliTesis) : this()
		{
			BtnIp.Text = pSeciliTesis.IP;
			BtnPort.Text = pSeciliTesis.Port.ToString();
			BtnKullanici.Text = pSeciliTesis.KullaniciAdi;
		}

		void Vazgec_Button_Clicked(object sender, EventArgs e)
		{
			Navigation.PopModalAsync(true);
		}

		async void Kaydet_Button_Clicked(object sender, EventArgs e)
		{
			try
			{
				string ip = BtnIp.Text;
				string port = BtnPort.Text;
				string kullanici = BtnKullanici.Text;
				string sifre = BtnSifre.Text;

				// The hash is sent to the server check, while the plain value is what gets stored
				// in settings and on the facility.
				var sifreMd5 = Login.Md5Hash(sifre);

				if (string.IsNullOrEmpty(ip) || string.IsNullOrEmpty(port) || string.IsNullOrEmpty(kullanici) || string.IsNullOrEmpty(sifre))
				{
					await DisplayAlert("Hata", "Bilgileri eksiksiz giriniz.", "Ok");
					return;
				}

				Activiy.IsRunning = true;
				Activiy.IsVisible = true;

				// Written before the server call; both failure paths below remove these same five
				// keys.
				CrossSettings.Current.AddOrUpdateValue("Ip", ip);
				CrossSettings.Current.AddOrUpdateValue("Port", port);
				CrossSettings.Current.AddOrUpdateValue("DefaultServer", ip + ":" + port);
				CrossSettings.Current.AddOrUpdateValue("Kullanici", kullanici);
				CrossSettings.Current.AddOrUpdateValue("Sifre", sifre);

				
				var sonuc = await servis.TesisLisansKullaniciKontrol(kullanici, sifreMd5);
				// Stored even when the check fails, so the last response stays on LocalDBServis.
				LocalDBServis.LoginRS = sonuc;

				if (sonuc.Basarili)
				{
					Tesis tesis;
					// An existing entry matches on IP together with port; a port that isn't a
					// number throws here or in the new-entry branch and ends in the catch block.
					var mevcutTesis = LocalDBServis.Tesisler.Where(x => x.IP == ip && x.Port == Int32.Parse(port)).FirstOrDefault();

					if (mevcutTesis != null)
					{
						// Only the license key, user and password are refreshed; a matched entry
						// keeps its saved name and housekeeping flag.
						mevcutTesis.LisansKey = sonuc.Tesis.LisansKey;
						mevcutTesis.KullaniciAdi = kullanici;
						mevcutTesis.Sifre = sifre;
						tesis = mevcutTesis;
					}
					else
					{
						tesis = new Tesis
						{ 
							IP = ip, 
							Port = Convert.ToInt32(port), 
							KullaniciAdi = kullanici, 
							Sifre = sifre, 
							TesisAd = sonuc.Tesis.TesisAdi,
							HouseKeepingMi = sonuc.HouseKeepingMi,
							LisansKey = sonuc.Tesis.LisansKey
						};
						LocalDBServis.Tesisler.Add(tesis);
					}

					LocalDBServis.TesislerKaydet();
					Login.DefaultTesis = tesis;

					Activiy.IsRunning = false;
					Activiy.IsVisible = false;

					// The push topic comes from the license key, so an empty key means no
					// subscription.
					if(!string.IsNullOrEmpty(tesis.LisansKey))
					{
						CrossFirebasePushNotification.Current.Subscribe(Parametreler.TopikGetir(tesis.LisansKey));
					}

					// A non-empty modal stack means this page was opened over another one, so it
					// just closes; otherwise the main tabbed page is opened.
					if (Navigation.ModalStack.Count > 0)
						await Navigation.PopModalAsync(true);
					else
					{
						var anasayfa = new TabbedPageAna(string.Empty);
						anasayfa.AcilisEkranHazirla();
						await Navigation.PushModalAsync(anasayfa);
					}
				}
				else
				{
					CrossSettings.Current.Remove("Ip");
					CrossSettings.Current.Remove("Port");
					CrossSettings.Current.Remove("DefaultServer");
					CrossSettings.Current.Remove("Kullanici");
					CrossSettings.Current.Remove("Sifre");

					Activiy.IsVisible = false;
					await DisplayAlert("Hata", sonuc.Mesaj, "Tamam");
				}
			}
			catch (Exception ex)
			{
				// Covers exceptions from the server call and from port parsing alike.
				Activiy.IsVisible = false;

				CrossSettings.Current.Remove("Ip");
				CrossSettings.Current.Remove("Port");
				CrossSettings.Current.Remove("DefaultServer");
				CrossSettings.Current.Remove("Kullanici");
				CrossSettings.Current.Remove("Sifre");

				await DisplayAlert("Hata", ex.Message, "Kapat");
				return;
			}
		}
	}
}
