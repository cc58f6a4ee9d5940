using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace YouGrade.Silverlight.View
{
    /// <summary>
    /// The application's RootVisual: shows one view at a time.
    /// </summary>
    public class UserControlContainer : UserControl
    {
        /// <summary>
        /// Creates the view, a BasePage, with the parameters and makes it the Content.
        /// </summary>
        public void SwitchToView(Type viewType, Dictionary<string, object> parameters)
        {
            this.Content = (UIElement)Activator.CreateInstance(viewType, new object[] { parameters });
        }
    }
}
