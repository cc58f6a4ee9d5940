/*
 * Inverse of a boolean-to-visibility mapping: true collapses the element, false shows it, and null
 * or non-boolean input collapses it. ConvertBack returns its input unchanged.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace YouGrade.Silverlight
{
    public class NegativeBooleanToVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Collapsed is the fallback, so a value that fails to parse hides the element, the
            // opposite default to BooleanToVisibilityConverter.
            Visibility returnVisibility = Visibility.Collapsed;
            try
            {
                Boolean boolValue = Boolean.Parse(value.ToString());
                if (boolValue)
                {
                    returnVisibility = Visibility.Collapsed;
                }
                else
                {
                    returnVisibility = Visibility.Visible;
                }
            }
            catch (Exception)
            {
                // Nothing really
            }

            return returnVisibility;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value;
        }
    }
}
