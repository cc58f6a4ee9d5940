using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using YouGrade.Silverlight.View;
using System.Windows.Browser;

namespace YouGrade.Silverlight
{
    /// <summary>
    /// Opens the login view at startup and routes unhandled errors to the browser.
    /// </summary>
    public class App : Application
    {
        private bool _contentLoaded;

        public App()
        {
            this.Startup += this.Application_Startup;
            this.Exit += this.Application_Exit;
            this.UnhandledException += this.Application_UnhandledException;

            InitializeComponent();
        }

        public void InitializeComponent()
        {
            if (_contentLoaded)
                return;
            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/YouGrade.Silverlight;component/App.xaml", System.UriKind.Relative));
        }

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            // The container must be RootVisual before SwitchToView is called on it; LoginView
            // receives null parameters.
            this.RootVisual = new UserControlContainer();
            ((UserControlContainer)this.RootVisual).SwitchToView(typeof(LoginView), null);
        }

        private void Application_Exit(object sender, EventArgs e)
        {
        }

        private void Application_UnhandledException(object sender, ApplicationUnhandledExceptionEventArgs e)
        {
            // If the app is running outside of the debugger then report the exception using
            // the browser's exception mechanism. On IE this will display it a yellow alert 
            // icon in the status bar and Firefox will display a script error.
            if (!System.Diagnostics.Debugger.IsAttached)
            {
                // NOTE: This will allow the application to continue running after an exception has been thrown
                // but not handled. For production applications, this should be removed.
                e.Handled = true;
                // Reporting is queued on the dispatcher so it runs after this handler has
                // returned.
                Deployment.Current.Dispatcher.BeginInvoke(delegate { ReportErrorToDOM(e); });
            }
        }

        private void ReportErrorToDOM(ApplicationUnhandledExceptionEventArgs e)
        {
            // Any failure while reporting is swallowed so that reporting an error cannot raise
            // another unhandled exception.
            try
            {
                string errorMsg = e.ExceptionObject.Message + e.ExceptionObject.StackTrace;
                // Double quotes become single quotes and CRLF becomes a literal \n so the message
                // fits inside the double-quoted JavaScript string below.
                errorMsg = errorMsg.Replace('"', '\'').Replace("\r\n", "\\n");

                HtmlPage.Window.Eval("throw new Error(\"Unhandled Error in Silverlight Application " + errorMsg + "\");");
            }
            catch (Exception)
            {
            }
        }
    }
}
