using BrariVan.Models;
using Newtonsoft.Json;
using Plugin.Settings;
using SytaNo.Model;
using System.Collections.Generic;

namespace SytaNo
{
    /// <summary>
    /// What the device keeps: the saved facilities and the default server in its settings, and the
    /// state of the current connection.
    /// </summary>
    public class LocalDBServis
    {
        public const string CihazLisansKey = "CihazLisansKey";
        const string TesislerKey = "Tesisler";

        public static bool Baglandi { get; set; }
        public static bool LoginBaglandi { get; set; }
        public static LoginRS LoginRS { get; set; }

        static List<Tesis> _Tesisler;
        /// <summary>
        /// Read from the settings on first use; null reads them again.
        /// </summary>
        public static List<Tesis> Tesisler
        {
            get { return _Tesisler ?? (_Tesisler = JsonConvert.DeserializeObject<List<Tesis>>(CrossSettings.Current.GetValueOrDefault(TesislerKey, "[]"))); }
            set { _Tesisler = value; }
        }

        public static void TesislerKaydet()
        {
            CrossSettings.Current.AddOrUpdateValue(TesislerKey, JsonConvert.SerializeObject(Tesisler));
        }

        public static string ServerPathGetir()
        {
            return CrossSettings.Current.GetValueOrDefault("DefaultServer", string.Empty);
        }
    }
}
