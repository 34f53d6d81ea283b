/*
 * Lets WPF bindings show a byte colour channel as a double, for example a slider value, and write
 * the double back as a byte.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace KoloryWPF
{
    public class ByteToDoubleConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            byte st = (byte)value;
            return (double)st;
        }
        // Convert from a target back to source.
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            double db = (double)value;
            // The cast drops any fraction, so 127.8 becomes 127.
            return (byte)db;
        }
    }
}
