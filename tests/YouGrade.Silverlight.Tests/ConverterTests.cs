/*
 * Calls the converters directly with a value, a parameter and nulls for the rest, and compares
 * each result with what the binding would show. The boolean converters are checked in one theory,
 * and QuestionConverter is checked field by field, with a question and with none.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Media;
using SilverlightBinding;
using Xunit;
using YouGrade.Silverlight.YouGradeServiceRef;

namespace YouGrade.Silverlight.Tests
{
    public class ConverterTests
    {
        /// <summary>
        /// parsed: what the value parses to, or null when it doesn't parse and each converter falls
        /// back (White, Normal, Visible, Collapsed).
        /// </summary>
        [Theory]
        [InlineData(true, true)]
        [InlineData("True", true)]
        [InlineData(false, false)]
        [InlineData("maybe", null)]
        [InlineData(null, null)]
        public void BooleanConvertersFollowTheValueOrFallBack(object value, bool? parsed)
        {
            // Only a parsed false gives DarkGray; true and unparsed values both give White. For
            // example "maybe" gives White, Normal, Visible and, from the negative converter,
            // Collapsed.
            Assert.Equal(parsed == false ? Colors.DarkGray : Colors.White, new BooleanToColorConverter().Convert(value, null, null, null));
            Assert.Equal(parsed == true ? FontWeights.Bold : FontWeights.Normal, new BooleanToFontWeightConverter().Convert(value, null, null, null));
            Assert.Equal(parsed == false ? Visibility.Collapsed : Visibility.Visible, new BooleanToVisibilityConverter().Convert(value, null, null, null));
            Assert.Equal(parsed == false ? Visibility.Visible : Visibility.Collapsed, new NegativeBooleanToVisibilityConverter().Convert(value, null, null, null));
        }

        [Theory]
        [InlineData("Text", "3. Sum?")]
        [InlineData("IsMultiSelect", true)]
        [InlineData("IsSingleSelect", false)]
        [InlineData("Explanation", "")]
        public void QuestionConverterGivesTheFieldThatTheParameterNames(string parameter, object expected)
        {
            QuestionDef question = new QuestionDef { Id = 3, Text = "Sum?", IsMultiSelect = true };
            Assert.Equal(expected, new QuestionConverter().Convert(question, null, parameter, null));
        }

        [Fact]
        public void QuestionConverterGivesTheVideoHtmlAndTheAlternatives()
        {
            QuestionDef question = new QuestionDef { Url = "abc", Alternative = new ObservableCollection<Alternative>() };
            string html = (string)new QuestionConverter().Convert(question, null, "Url", null);
            // The movie parameter is checked with rel=1 and the embed source with rel=0, so the
            // two URLs differ.
            Assert.Contains("<param name='movie' value='http://www.youtube.com/v/abc&rel=1&", html);
            Assert.Contains("<embed src='http://www.youtube.com/v/abc&rel=0&color1=0x000000&color2=0x808080&border=0&autoplay=1&enablejsapi=1&playerapiid=ytplayer'", html);
            // Assert.Same requires the question's own collection, not a copy.
            Assert.Same(question.Alternative, new QuestionConverter().Convert(question, null, "Alternatives", null));
        }

        [Theory]
        [InlineData("IsMultiSelect", false)]
        [InlineData("Text", null)]
        public void QuestionConverterWithoutAQuestion(string parameter, object expected)
        {
            // With no question, IsMultiSelect still gives false while Text gives null.
            Assert.Equal(expected, new QuestionConverter().Convert(null, null, parameter, null));
        }
    }
}
