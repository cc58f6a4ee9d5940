// Stand-in for Silverlight's runtime (System.Windows): the application object, the deployment that
// holds the dispatcher, MessageBox (printed to standard output) and plain values.
using System;
using System.IO;
using System.Reflection;
using System.Windows.Threading;
using System.Xml.Linq;

namespace System.Windows
{
    public class StartupEventArgs : EventArgs
    {
    }

    public class ApplicationUnhandledExceptionEventArgs : EventArgs
    {
        private Exception exceptionObject;
        private bool handled;

        public ApplicationUnhandledExceptionEventArgs(Exception ex, bool handled)
        {
            this.exceptionObject = ex;
            this.handled = handled;
        }

        public Exception ExceptionObject
        {
            get { return this.exceptionObject; }
        }

        public bool Handled
        {
            get { return this.handled; }
            set { this.handled = value; }
        }
    }

    public class Application
    {
        private static Application current;
        private UIElement rootVisual;
        private ResourceDictionary resources = new ResourceDictionary();

        public Application()
        {
            current = this;
        }

        public static Application Current
        {
            get { return current; }
        }

        public UIElement RootVisual
        {
            get { return this.rootVisual; }
            set { this.rootVisual = value; }
        }

        public ResourceDictionary Resources
        {
            get { return this.resources; }
            set { this.resources = value; }
        }

        public event EventHandler<StartupEventArgs> Startup;

        public event EventHandler Exit;

        public event EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException;

        /// <summary>
        /// Reads the XAML resource that the URI names ("/Assembly;component/Path.xaml") and applies
        /// it to the component, which is the XAML's root element.
        /// </summary>
        public static void LoadComponent(object component, Uri resourceLocator)
        {
            string[] parts = resourceLocator.OriginalString.TrimStart('/').Split(new string[] { ";component/" }, 2, StringSplitOptions.None);
            using (Stream stream = Assembly.Load(parts[0]).GetManifestResourceStream(parts[1]))
            {
                XamlLoader.Load(component, XDocument.Load(stream).Root);
            }
        }

        /// <summary>
        /// Silverlight's runtime raises Startup and Exit by itself; in this stub they are raised
        /// only when something calls OnStartup or OnExit.
        /// </summary>
        internal void OnStartup()
        {
            if (this.Startup != null)
                this.Startup(this, new StartupEventArgs());
        }

        internal void OnExit()
        {
            if (this.Exit != null)
                this.Exit(this, EventArgs.Empty);
        }

        /// <summary>
        /// Returns whether a handler marked the error handled.
        /// </summary>
        internal bool OnUnhandledException(Exception exception)
        {
            ApplicationUnhandledExceptionEventArgs e = new ApplicationUnhandledExceptionEventArgs(exception, false);
            if (this.UnhandledException != null)
                this.UnhandledException(this, e);
            return e.Handled;
        }
    }

    public class Deployment
    {
        private static Deployment current = new Deployment();
        private Dispatcher dispatcher = new Dispatcher();

        public static Deployment Current
        {
            get { return current; }
        }

        public Dispatcher Dispatcher
        {
            get { return this.dispatcher; }
        }
    }

    public static class MessageBox
    {
        /// <summary>
        /// Returns nothing in this stub, while Silverlight's MessageBox.Show(string) shows a modal
        /// dialog and returns a MessageBoxResult.
        /// </summary>
        public static void Show(string messageBoxText)
        {
            Console.WriteLine("MessageBox: " + messageBoxText);
        }
    }

    public struct FontWeight
    {
        private int weight;

        internal FontWeight(int weight)
        {
            this.weight = weight;
        }
    }

    public static class FontWeights
    {
        public static FontWeight Normal
        {
            get { return new FontWeight(400); }
        }

        public static FontWeight Bold
        {
            get { return new FontWeight(700); }
        }
    }

    public struct Duration
    {
        private TimeSpan timeSpan;

        public Duration(TimeSpan timeSpan)
        {
            this.timeSpan = timeSpan;
        }

        public TimeSpan TimeSpan
        {
            get { return this.timeSpan; }
        }

        public static implicit operator Duration(TimeSpan timeSpan)
        {
            return new Duration(timeSpan);
        }
    }
}
