/*
 * Static holder shared across the app. AnaSayfaBinding writes the currency list and hotel currency
 * id, and report bindings read them. The class also provides helpers for a password hash and for a
 * per-device key kept in app settings.
 */
using System.Collections.Generic;
using System.Text;
using System.Security.Cryptography;
using Plugin.Settings;
using BrariVan.Models;
using SytaNo.Model;
using SytaNo.Servis;

namespace SytaNo.Sabitler 
{
    public class Login 
    {
        public static List<Doviz> Dovizler { get; set; }
        public static int OtelDovizID { get; set; }
         
        public static SytaNo.Model.Tesis DefaultTesis { get; set; }
         

        /// <summary>
        /// Prepends a fixed prefix, hashes the Encoding.Default bytes with MD5, and returns the
        /// 16-byte digest as 32 lowercase hex characters.
        /// </summary>
        public static string Md5Hash(string pass)
        {
            pass = "YOUR_PASSWORD_SALT" + pass;
            MD5CryptoServiceProvider md5provider = new MD5CryptoServiceProvider();
            byte[] buffer = md5provider.ComputeHash(Encoding.Default.GetBytes(pass));
            StringBuilder stringBuilder = new StringBuilder();
            for (int i = 0; i < buffer.Length; i++)
            {
                stringBuilder.AppendFormat("{0:x2}", buffer[i]);
            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Creates a GUID on the first call and saves it under LocalDBServis.CihazLisansKey, so
        /// later calls on the same install return the same key.
        /// </summary>
        public static string CihazLisansKeyGetir()
        {
            var _CihazLicansKey = CrossSettings.Current.GetValueOrDefault(LocalDBServis.CihazLisansKey, "");
            if (string.IsNullOrEmpty(_CihazLicansKey))
            {
                _CihazLicansKey = System.Guid.NewGuid().ToString();
                CrossSettings.Current.AddOrUpdateValue(LocalDBServis.CihazLisansKey, _CihazLicansKey);
            }
            return _CihazLicansKey;
        }
        
         

        
    }
}
