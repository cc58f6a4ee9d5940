/*
 * Code-behind for a XAML user control that loads its markup once and exposes only the root grid.
 */
using System.Windows;
using System.Windows.Controls;

namespace YouGrade.Silverlight.View
{
    public class Buttons : UserControl
    {
        internal System.Windows.Controls.Grid LayoutRoot;
        private bool _contentLoaded;

        public Buttons()
        {
            InitializeComponent();
        }

        public void InitializeComponent()
        {
            if (_contentLoaded)
                return;
            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/YouGrade.Silverlight;component/View/Buttons.xaml", System.UriKind.Relative));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
        }
    }
}
