/*
 * Page that only loads its XAML and passes its parameters to BasePage; it holds no logic of its
 * own.
 */
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using YouGrade.Silverlight.YouGradeServiceRef;
using YouGrade.Silverlight.Model;
using YouGrade.Silverlight.ViewModel;
using System.Windows.Threading;
using SilverlightCommands;

namespace YouGrade.Silverlight.View
{
    public partial class Test : BasePage
    {
        public Test(Dictionary<string, object> parameters) : base(parameters)
        {
            InitializeComponent();
        }
    }
}
