/*
 * Attached properties that let XAML give a Button an ICommand and a string parameter without
 * code-behind. Setting Command hooks a Click handler that calls Execute with the parameter, and
 * the handler is stored in a private attached property so the next change of Command can unhook
 * it. The parameter is read when Command changes, not at click time, so it must be set before
 * Command to reach the command. CanExecute is never consulted.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using YouGrade.Silverlight.Model;
using YouGrade.Silverlight.YouGradeServiceRef;

namespace SilverlightCommands
{
    public static class ButtonService
    {
        /// <summary>
        /// Registered as string, so Execute receives a string or null.
        /// </summary>
        public static readonly DependencyProperty CommandParameterProperty = DependencyProperty.RegisterAttached("CommandParameter", typeof(string), typeof(ButtonService), new PropertyMetadata(new PropertyChangedCallback(OnCommandParameterChanged)));

        public static string GetCommandParameter(DependencyObject d)
        {
            return (string)d.GetValue(CommandParameterProperty);
        }

        public static void SetCommandParameter(DependencyObject d, string value)
        {
            d.SetValue(CommandParameterProperty, value);
        }
        /// <summary>
        /// Empty, so a later change of CommandParameter does not reach a handler already wired.
        /// </summary>
        private static void OnCommandParameterChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
        }
        #region Command
        public static readonly DependencyProperty CommandProperty = DependencyProperty.RegisterAttached("Command", typeof(ICommand), typeof(ButtonService), new PropertyMetadata(new PropertyChangedCallback(OnCommandChanged)));

        public static ICommand GetCommand(DependencyObject d)
        {
            return (ICommand)d.GetValue(CommandProperty);
        }

        public static void SetCommand(DependencyObject d, ICommand value)
        {
            d.SetValue(CommandProperty, value);
        }
        #endregion
        #region ClickHandler
        // The Click handler that runs the button's Command, kept so that it comes off the button
        // when Command changes.
        private static readonly DependencyProperty ClickHandlerProperty = DependencyProperty.RegisterAttached("ClickHandler", typeof(RoutedEventHandler), typeof(ButtonService), null);
        #endregion
        private static void OnCommandChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {

            // Any other element stores the value but gets no Click wiring.
            if (d is Button)
            {
                // Captured by the handler below; if CommandParameter is set after Command, the
                // handler keeps the value it had here, null at first.
                var parameter = d.GetValue(CommandParameterProperty) as string;
                var button = d as Button;
                var command = e.NewValue as ICommand;

                // Each change of Command takes the earlier Click handler off, so a click runs only
                // the command set now; a null Command leaves the button with none.
                button.Click -= (RoutedEventHandler)button.GetValue(ClickHandlerProperty);
                // Stays null for a null command, so the add below leaves no handler and null is
                // stored.
                RoutedEventHandler handler = null;
                if (command != null)
                    handler = (sender, arg) =>
                    {
                        command.Execute(parameter);
                    };
                button.Click += handler;
                button.SetValue(ClickHandlerProperty, handler);
            }
        }
    }
}
