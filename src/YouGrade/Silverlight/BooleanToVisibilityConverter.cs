/*
 * Turns a bound value into Visibility: text that parses as true shows the element, false collapses
 * it, and null or non-boolean input leaves it visible. ConvertBack returns its input unchanged.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Data;

namespace YouGrade.Silverlight
{
    public class BooleanToVisibilityConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Visible is the fallback, so an element bound to a missing or unparseable value stays
            // shown; the exception from null or bad text is caught and never reaches the binding.
            Visibility returnVisibility = Visibility.Visible;
            try
            {
                Boolean boolValue = Boolean.Parse(value.ToString());
                if (boolValue)
                {
                    returnVisibility = Visibility.Visible;
                }
                else
                {
                    returnVisibility = Visibility.Collapsed;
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

        #endregion
    }
}
