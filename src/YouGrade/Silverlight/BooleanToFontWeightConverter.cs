/*
 * Turns a bound value into a FontWeight: text that parses as true gives bold, while false, null or
 * non-boolean input gives normal. ConvertBack returns its input unchanged.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Data;


namespace YouGrade.Silverlight
{
    public class BooleanToFontWeightConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            FontWeight returnFontWeight = FontWeights.Normal;
            // Boolean.Parse ignores case, so "True" and "false" both parse; a null value throws on
            // ToString, and the caught exception leaves the Normal default in place.
            try
            {
                Boolean boolValue = Boolean.Parse(value.ToString());
                if (boolValue)
                {
                    returnFontWeight = FontWeights.Bold;
                }
                else
                {
                    returnFontWeight = FontWeights.Normal;
                }
            }
            catch (Exception)
            {
                // Nothing really
            }

            return returnFontWeight;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value;
        }

        #endregion
    }
}
