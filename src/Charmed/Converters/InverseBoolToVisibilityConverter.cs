/*
 * Maps a bool to a Visibility opposite to BoolToVisibilityConverter, by negating the value and
 * handing it to a private instance of that converter.
 */
using System;
using Windows.UI.Xaml.Data;

namespace Charmed.Converters
{
    /// <summary>
    /// The inverse of BoolToVisibilityConverter: true is Collapsed, anything else Visible.
    /// </summary>
    public class InverseBoolToVisibilityConverter : IValueConverter
    {
        private readonly BoolToVisibilityConverter converter = new BoolToVisibilityConverter();

        public object Convert(object value, Type targetType, object parameter, string language)
        {
            // Example: true becomes false, giving Collapsed; false, null or a string becomes true,
            // giving Visible.
            return converter.Convert(!(value is bool && (bool)value), targetType, parameter, language);
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            return !(bool)converter.ConvertBack(value, targetType, parameter, language);
        }
    }
}
