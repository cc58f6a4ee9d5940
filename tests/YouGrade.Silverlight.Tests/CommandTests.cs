/*
 * Checks that a click runs the command attached through ButtonService with the attached parameter,
 * and that RelayCommand rejects a null execute action and uses its predicate for CanExecute.
 */
using System;
using System.Windows.Controls;
using SilverlightCommands;
using Xunit;

namespace YouGrade.Silverlight.Tests
{
    public class CommandTests
    {
        /// <summary>
        /// OnClick is protected on Button, so this subclass exposes it, letting a test click
        /// without input events.
        /// </summary>
        private class ClickableButton : Button
        {
            public void PerformClick()
            {
                this.OnClick();
            }
        }

        [Fact]
        public void ClickRunsTheButtonsCommandWithTheParameterSetBeforeIt()
        {
            object received = null;
            ClickableButton button = new ClickableButton();
            // The parameter is set before the command, and the click still passes "next" as the
            // command's argument.
            ButtonService.SetCommandParameter(button, "next");
            ButtonService.SetCommand(button, new RelayCommand(parameter => received = parameter));
            button.PerformClick();
            Assert.Equal("next", received);

            // A cleared Command leaves the click with nothing to run.
            received = null;
            ButtonService.SetCommand(button, null);
            button.PerformClick();
            Assert.Null(received);
        }

        [Fact]
        public void RelayCommandNeedsAnExecuteAndWithoutAPredicateCanAlwaysExecute()
        {
            Assert.Throws<ArgumentNullException>(() => new RelayCommand(null));
            Assert.True(new RelayCommand(parameter => { }).CanExecute(null));
            // With a predicate, CanExecute returns the predicate's answer, here false.
            Assert.False(new RelayCommand(parameter => { }, parameter => false).CanExecute(null));
        }
    }
}
