// Stand-in for Silverlight's runtime (System.Windows.Input): mouse button events. ICommand is the
// BCL's own System.Windows.Input.ICommand.
namespace System.Windows.Input
{
    public delegate void MouseButtonEventHandler(object sender, MouseButtonEventArgs e);

    public class MouseButtonEventArgs : RoutedEventArgs
    {
        private bool handled;

        public bool Handled
        {
            get { return this.handled; }
            set { this.handled = value; }
        }
    }
}
