/*
 * Result page that builds a ResultViewModel from the user, exam definition and grade passed in,
 * and returns to LoginView on close.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using SilverlightCommands;
using YouGrade.Silverlight.ViewModel;
using YouGrade.Silverlight.YouGradeServiceRef;

namespace YouGrade.Silverlight.View
{
    public partial class ResultView : BasePage
    {
        private ResultViewModel viewModel;
        private double grade;
        User user = null;
        ExamDef examDef = null;

        public ResultView(Dictionary<string, object> parameters)
            : base(parameters)
        {
            this.InitializeComponent();

            // "User", "ExamDef" and "Grade" must all be present; a missing key throws
            // KeyNotFoundException, and Grade must hold a boxed double or the cast throws.
            user = (User)parameters["User"];
            examDef = (ExamDef)parameters["ExamDef"];
            grade = (double)parameters["Grade"];
            
            viewModel = new ResultViewModel(user,examDef,grade);

            this.Dispatcher.BeginInvoke(() => this.DataContext = viewModel);
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            UserControlContainer shellUserControl = (UserControlContainer)App.Current.RootVisual;

            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Empty, since the LoginView constructor uses its parameters only by passing them to
            // its base.
            shellUserControl.SwitchToView(typeof(LoginView), parameters);
        }

    }
}
