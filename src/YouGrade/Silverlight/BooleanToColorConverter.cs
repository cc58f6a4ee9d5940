/*
 * Turns a bound value into a Color: text that parses as true gives white, false gives dark gray,
 * and null or non-boolean input falls back to white. ConvertBack returns its input unchanged.
 */
using System;
using System.Windows.Data;
using System.Windows.Media;

namespace YouGrade.Silverlight
{
    public class BooleanToColorConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            Color returnColor = Colors.White;
            try
            {
                // Parsing the ToString text accepts both a bool and strings like "true"; a null
                // value throws here and keeps the white default.
                Boolean boolValue = Boolean.Parse(value.ToString());
                if (boolValue)
                {
                    returnColor = Colors.White;
                }
                else
                {
                    returnColor = Colors.DarkGray;
                }
            }
            catch (Exception)
            {
                // Nothing really
            }

            return returnColor;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value;
        }

        #endregion
    }
}
