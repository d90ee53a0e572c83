using System;
using System.Globalization;
using Xamarin.Forms;

namespace SytaNo
{
    /// <summary>
    /// Turns a row's Renk, a colour name or hex code, into its background colour.
    /// </summary>
    public class BackgroundConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string renk = value as string;
            return string.IsNullOrEmpty(renk) ? Color.Default : new ColorTypeConverter().ConvertFromInvariantString(renk);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
