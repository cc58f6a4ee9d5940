/*
 * Login page: the entered login and password go to the shared proxy's GetUserAsync, and the
 * completion handler either shows a failure message or moves the shell to ExamView, passing the
 * returned user under the "User" key. Text and password changes are pushed to the view model at
 * once. The DataContext is set through the dispatcher after construction.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using SilverlightCommands;
using YouGrade.Silverlight.Model;
using YouGrade.Silverlight.ViewModel;
using YouGrade.Silverlight.YouGradeServiceRef;

namespace YouGrade.Silverlight.View
{
    public partial class LoginView : BasePage
    {
        public LoginView(Dictionary<string, object> parameters) : base(parameters)
        {
            this.InitializeComponent();
            
            // The proxy is shared, so the handler comes off it when this view hands on to ExamView.
            ServiceAgent.Instance.Proxy.GetUserCompleted += new System.EventHandler<GetUserCompletedEventArgs>(Proxy_GetUserCompleted);

            LoginViewModel vm = new LoginViewModel();

            // BeginInvoke assigns it on a later dispatcher pass, after the constructor has
            // returned.
            this.Dispatcher.BeginInvoke(() => this.DataContext = vm);
        }

        private void txtLogin_TextChanged(object sender, TextChangedEventArgs e)
        {
            TextBox t = sender as TextBox;
            // Pushes each keystroke to the source; a TextBox binding otherwise updates only when
            // focus leaves.
            t.GetBindingExpression(TextBox.TextProperty).UpdateSource();
        }

        private void txtPassword_PasswordChanged(object sender, RoutedEventArgs e)
        {
            PasswordBox t = sender as PasswordBox;
            t.GetBindingExpression(PasswordBox.PasswordProperty).UpdateSource();
        }

        private void btnEnter_Click(object sender, RoutedEventArgs e)
        {
            // Reads the controls directly; the result arrives in Proxy_GetUserCompleted.
            ServiceAgent.Instance.Proxy.GetUserAsync(txtLogin.Text, txtPassword.Password);
        }

        void Proxy_GetUserCompleted(object sender, GetUserCompletedEventArgs e)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();            

            // A null result counts as a failed login, and the handler stays attached so the user
            // can try again.
            if(e.Result == null)
            {
                MessageBox.Show("Login failed!");                
            }
            else
            {
                parameters.Add("User", e.Result);
                // A new delegate for the same method removes the earlier subscription, since
                // delegate equality compares target and method.
                ServiceAgent.Instance.Proxy.GetUserCompleted -= new System.EventHandler<GetUserCompletedEventArgs>(Proxy_GetUserCompleted);
                UserControlContainer shellUserControl = (UserControlContainer)App.Current.RootVisual;
                shellUserControl.SwitchToView(typeof(ExamView), parameters);
            }
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
        }
    }
}
