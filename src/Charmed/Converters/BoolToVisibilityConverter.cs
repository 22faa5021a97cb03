using System;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Data;

namespace Charmed.Converters
{
    /// <summary>
    /// True is Visible; false, or a value that isn't a bool, is Collapsed.
    /// </summary>
    public class BoolToVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, string language)
        {
            return value is bool && (bool)value ? Visibility.Visible : Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            return value is Visibility && (Visibility)value == Visibility.Visible;
        }
    }
}
