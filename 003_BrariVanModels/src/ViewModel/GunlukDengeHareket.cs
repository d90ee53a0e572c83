/*
 * Plain data holder pairing a string Hesap with three nullable decimal values; none are validated.
 */
using SytaNo.Model;

namespace SytaNo.Model
{
    public  class GunlukDengeHareket
    {
        public decimal? Adet { get; set; }
        public string Hesap { get; set; }
        public decimal? Borc { get; set; }
        public decimal? Alacak { get; set; }
    }
}
