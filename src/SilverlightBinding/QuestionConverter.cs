/*
 * Turns a QuestionDef bound in XAML into the value a control needs, chosen by the converter
 * parameter: a numbered caption, an HTML fragment for its video, its alternatives, or a
 * selection-mode flag. Convert switches on the parameter's string form and gives an empty string
 * for any parameter it does not know. GetEmbeddedYoutubeHtml builds the fragment from the
 * question's Url, which it treats as a video code. The binding is one-way, since ConvertBack
 * returns null.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using YouGrade.Silverlight.YouGradeServiceRef;
using System.Globalization;
using System.Text;

namespace SilverlightBinding
{
    public class QuestionConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            #region Valid
            // A null question with "IsMultiSelect" returns false, so a bool target still gets a
            // bool; any other null value gives null. parameter is read here, so every binding must
            // set a ConverterParameter.
            if (value == null && parameter.ToString() == "IsMultiSelect")
            {
                return false;
            }
            if (value == null)
                return null;
            #endregion
            // Stays the empty string when the parameter matches no case below.
            object result = "";

            // Any non-null value that is not a QuestionDef throws InvalidCastException here.
            QuestionDef questionDef = (QuestionDef)value;

            string stringParameter = parameter.ToString();
            switch (stringParameter)
            {
                case "Text":
                    // Example: Id 3 and Text "Capital?" give "3. Capital?".
                    result = questionDef.Id + ". " + questionDef.Text;
                    break;
                case "Url":
                    result = GetEmbeddedYoutubeHtml(questionDef.Url);
                    break;
                case "Alternatives":
                    result = questionDef.Alternative;
                    break;
                case "IsMultiSelect":
                    result = questionDef.IsMultiSelect;
                    break;
                case "IsSingleSelect":
                    result = !questionDef.IsMultiSelect;
                    break;
                default:
                    break;
            }
            return result;
        }

        /// <summary>
        /// The same videoCode goes into both the param and the embed source, after a small script
        /// block; each part ends with AppendLine's newline.
        /// </summary>
        public static string GetEmbeddedYoutubeHtml(string videoCode)
        {
            StringBuilder builder = new StringBuilder();

            builder.AppendLine("   <SCRIPT type='text/javascript'> ");
            builder.AppendLine("       function onYouTubePlayerReady(playerId) {");
            builder.AppendLine("\t    alert('onYouTubePlayerReady!');");
            builder.AppendLine("       }");
            builder.AppendLine("   </SCRIPT>");

            builder.AppendLine("<object id=\"myytplayer\" width='322' height='270' bgcolor='#000000' disabled='true'>");
              builder.AppendLine(string.Format("  <param name='movie' value='http://www.youtube.com/v/{0}&rel=1&color1=0x2b405b&color2=0x6b8ab6&border=1'>",videoCode));
              builder.AppendLine("</param>");
              builder.AppendLine(string.Format("  <embed src='http://www.youtube.com/v/{0}&rel=0&color1=0x000000&color2=0x808080&border=0&autoplay=1&enablejsapi=1&playerapiid=ytplayer'", videoCode));
              builder.AppendLine("    type='application/x-shockwave-flash' wmode='transparent' bgcolor='#000000' width='315' height='265'></embed>");
            builder.AppendLine("</object>");

            return builder.ToString();
        }

        /// <summary>
        /// Values are never written back to the source.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }
}
