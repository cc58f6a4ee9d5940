/*
 * Checks QuestionDef.Swap on two questions with different values. Text, Explanation, Alternatives
 * and CorrectAlternatives change places, while Id, Url and IsMultiSelect stay with their own
 * question.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;
using YouGrade.Silverlight.Model;

namespace YouGrade.Silverlight.Tests
{
    public class QuestionDefTests
    {
        [Fact]
        public void SwapExchangesTextsExplanationsAndAlternativesOnly()
        {
            QuestionDef first = new QuestionDef { Id = 1, Text = "A?", Explanation = "a", Url = "u1", IsMultiSelect = true };
            first.Alternatives = new List<Alternative> { new Alternative("a", "one") { IsChecked = true } };
            first.CorrectAlternatives = new List<string> { "a" };
            QuestionDef second = new QuestionDef { Id = 2, Text = "B?", Explanation = "b", Url = "u2" };
            second.Alternatives = new List<Alternative> { new Alternative("x", "two"), new Alternative("y", "three") };
            second.CorrectAlternatives = new List<string> { "y" };
            // Keeps the ticked alternative so the check after the swap can compare object
            // identity.
            Alternative ticked = first.Alternatives[0];

            QuestionDef.Swap(first, second);

            Assert.Equal((1, "B?", "b", "u1", true), (first.Id, first.Text, first.Explanation, first.Url, first.IsMultiSelect));
            // The second question's alternatives now belong to the first question, in the same
            // order.
            Assert.Equal(new[] { "x. two", "y. three" }, first.Alternatives.Select(a => a.ToString()));
            Assert.Equal(new[] { "y" }, first.CorrectAlternatives);
            Assert.Equal((2, "A?", "a", "u2", false), (second.Id, second.Text, second.Explanation, second.Url, second.IsMultiSelect));
            Assert.Equal(new[] { "a. one" }, second.Alternatives.Select(a => a.ToString()));
            // The alternative that moves to the second question is a different object and is
            // unticked. So Swap builds new alternatives rather than moving the ticked one.
            Assert.NotSame(ticked, second.Alternatives[0]);
            Assert.False(second.Alternatives[0].IsChecked);
            Assert.Equal(new[] { "a" }, second.CorrectAlternatives);
        }
    }
}
