/*
 * Hosts an exam page. BasePage stores the navigation parameters, and ExamView binds to an
 * ExamViewModel, shows the user's name, plays embedded videos in an HTML host and submits the
 * take. Ending the exam, by the End button or by the view model's TimeOver event, packs the
 * current take and each answer into transfer objects and sends them through the shared
 * ServiceAgent proxy. When the service returns the grade, the view unhooks its completion handler
 * and switches the root UserControlContainer to ResultView with the user, exam definition and
 * grade. TimerStarted sets up the clock hands' rotation animations.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Divelements.SilverlightTools;
using System.Collections.Generic;
using Divelements.SilverlightTools.Utilities;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;
using System.Text;
using YouGrade.Silverlight.YouGradeServiceRef;
using YouGrade.Silverlight.ViewModel;
using YouGrade.Silverlight.Model;
using YouGrade.Silverlight.Core.Model;
using System.Windows.Controls.Navigation;
using YouGrade.Silverlight.Controls;
using System.Collections.ObjectModel;
using System.Linq;

namespace YouGrade.Silverlight.View
{
    /// <summary>
    /// Base for views built with a parameter dictionary; the dictionary is kept as given, so
    /// derived views read the caller's own entries.
    /// </summary>
    public class BasePage : System.Windows.Controls.UserControl
    {
        private Dictionary<string, object> _parameters;

        protected Dictionary<string, object> Parameters
        {
            get { return _parameters; }
            set { _parameters = value; }
        }

        public BasePage(Dictionary<string, object> parameters)
        {
            this.Parameters = parameters;
        }
    }

    public class ExamView : BasePage
    {
        private User user;
        /// <summary>
        /// Video ids cycled by the previous and next video handlers; youtubeUrlIndex points at the
        /// entry shown last and starts at 0.
        /// </summary>
        private List<string> youtubeUrlList = new List<string>();
        private int youtubeUrlIndex = 0;
        ExamViewModel examViewModel = new ExamViewModel();
        /// <summary>
        /// The last HTML for which DocumentReady forced a reload; comparing against it stops that
        /// reload from repeating endlessly.
        /// </summary>
        string lastSourceHtml = "";

        internal System.Windows.Controls.Grid LayoutRoot;
        internal System.Windows.Controls.TextBlock txtExamName;
        internal System.Windows.Controls.TextBlock txtUserName;
        internal System.Windows.Controls.Border HtmlHostContainer;
        internal Divelements.SilverlightTools.HtmlHost htmlHost;
        internal YouGrade.Silverlight.Controls.GreenButton btnStart;
        internal System.Windows.Controls.Image imgStart;
        internal YouGrade.Silverlight.Controls.GreenButton btnPrevious;
        internal System.Windows.Controls.Image imgPrevious;
        internal YouGrade.Silverlight.Controls.GreenButton btnNext;
        internal System.Windows.Controls.Image imgNext;
        internal System.Windows.Controls.Grid grdClock;
        internal System.Windows.Media.RotateTransform rotMinutes;
        internal System.Windows.Media.Animation.DoubleAnimation animMinutes;
        internal System.Windows.Media.RotateTransform rotSeconds;
        internal System.Windows.Media.Animation.DoubleAnimation animSeconds;
        internal YouGrade.Silverlight.Controls.GreenButton btnEnd;
        internal System.Windows.Controls.Image imgEnd;
        internal System.Windows.Controls.ListBox lstAlternatives;
        private bool _contentLoaded;

        /// <summary>
        /// Expects parameters to hold a User under "User"; a missing key or a value of another type
        /// throws here.
        /// </summary>
        public ExamView(Dictionary<string, object> parameters)
            : base(parameters)
        {
            this.Loaded += new RoutedEventHandler(ExamView_Loaded);
            // Must run before htmlHost and txtUserName are touched, since those fields are only
            // filled by FindName inside it.
            InitializeComponent();

            htmlHost.SourceUri = null;
            htmlHost.DocumentReady += new EventHandler(htmlHost_DocumentReady);

            this.DataContext = examViewModel;
            user = (User)parameters["User"];

            txtUserName.Text = user.Firstname + " " + user.Lastname;
            // The proxy is shared through ServiceAgent.Instance, so the handler comes off it when
            // the grade has come and this view hands on to ResultView.
            ServiceAgent.Instance.Proxy.SaveExamTakeCompleted += new EventHandler<SaveExamTakeCompletedEventArgs>(Proxy_SaveExamTakeCompleted);
            // The view model's timer events drive the clock animation and the automatic submission
            // when time runs out.
            examViewModel.TimerStarted += new EventHandler(examViewModel_TimerStarted);
            examViewModel.TimeOver += new EventHandler(examViewModel_TimeOver);
        }

        private void ExamView_Loaded(object sender, RoutedEventArgs e)
        {
            htmlHost.SourceUri = null;
            // A zero duration keeps the seconds hand still until TimerStarted gives it a
            // one-minute sweep.
            this.animSeconds.Duration = new TimeSpan(0, 0, 0);
        }

        void htmlHost_DocumentReady(object sender, EventArgs e)
        {
            System.Diagnostics.Debug.WriteLine("htmlHost_DocumentReady!");

            // A new HTML string is reloaded once by blanking the host through about:blank and
            // assigning the same HTML again; that reload fires DocumentReady again, but the string
            // now equals lastSourceHtml, so the cycle stops.
            if (htmlHost.SourceHtml != null)
            {
                if (!lastSourceHtml.Equals(htmlHost.SourceHtml))
                {
                    lastSourceHtml = htmlHost.SourceHtml;
                    htmlHost.SourceUri = new Uri("about:blank") ;
                    htmlHost.SourceUri = null;
                    htmlHost.SourceHtml = htmlHost.SourceHtml;
                }
            }
        }

        private void Previous_Click(object sender, RoutedEventArgs e)
        {
            // Steps back, wrapping to the last entry before the first, so clicks cycle through
            // youtubeUrlList; an empty list has no video to show.
            if (youtubeUrlList.Count == 0)
                return;
            // Decrementing first means that with three entries and the index at 0, the first click
            // shows entry 2.
            youtubeUrlIndex--;
            if (youtubeUrlIndex < 0)
                youtubeUrlIndex = youtubeUrlList.Count - 1;

            string address = youtubeUrlList[youtubeUrlIndex];

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            
            htmlHost.SourceUri = null;
            // The id goes into both the param movie URL and the embed src; only the embed URL asks
            // for autoplay.
            sb.AppendLine("<object width='322' height='270'>");
            sb.AppendLine(string.Format("  <param name='movie' value='http://www.youtube.com/v/{0}&rel=1&color1=0x2b405b&color2=0x6b8ab6&border=1'>", address));
            sb.AppendLine("</param>");
            sb.AppendLine(string.Format("  <embed src='http://www.youtube.com/v/{0}&rel=1&color1=0x000000&color2=0x808080&border=0&autoplay=1'", address));
            sb.AppendLine("    type='application/x-shockwave-flash' wmode='transparent' bgcolor='#000000' width='315' height='265'></embed>");
            sb.AppendLine("</object>");

            htmlHost.SourceUri = new Uri("about:blank");
            htmlHost.SourceUri = null;
            htmlHost.SourceHtml = sb.ToString();
         }

        private void Next_Click(object sender, RoutedEventArgs e)
        {
            // Question navigation lives in the view model; this view only forwards the click.
            examViewModel.NextExecuted();
            
        }
        /// <summary>
        /// Steps forward, wrapping to 0 past the end; same markup as Previous_Click.
        /// </summary>
        private void youtube_Click(object sender, RoutedEventArgs e)
        {
            if (youtubeUrlList.Count == 0)
                return;
            // With three entries and the index at 2, the click wraps to 0; with one entry the
            // index stays at 0.
            youtubeUrlIndex++;
            if (youtubeUrlIndex >= youtubeUrlList.Count)
                youtubeUrlIndex = 0;

            string address = youtubeUrlList [youtubeUrlIndex];

            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            htmlHost.SourceUri = null;
            sb.AppendLine("<object width='322' height='270'>");
            sb.AppendLine(string.Format("  <param name='movie' value='http://www.youtube.com/v/{0}&rel=1&color1=0x2b405b&color2=0x6b8ab6&border=1'>", address));
            sb.AppendLine("</param>");
            sb.AppendLine(string.Format("  <embed src='http://www.youtube.com/v/{0}&rel=1&color1=0x000000&color2=0x808080&border=0&autoplay=1'", address));
            sb.AppendLine("    type='application/x-shockwave-flash' wmode='transparent' bgcolor='#000000' width='315' height='265'></embed>");
            sb.AppendLine("</object>");

            htmlHost.SourceUri = new Uri("about:blank");
            htmlHost.SourceUri = null;
            htmlHost.SourceHtml = sb.ToString();
        }
        /// <summary>
        /// Steps forward, wrapping to 0 past the end; same markup as Previous_Click.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            if (youtubeUrlList.Count == 0)
                return;
            youtubeUrlIndex++;
            if (youtubeUrlIndex >= youtubeUrlList.Count)
                youtubeUrlIndex = 0;


            string address = youtubeUrlList[youtubeUrlIndex];

            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            htmlHost.SourceUri = null;
            sb.AppendLine("<object width='322' height='270'>");
            sb.AppendLine(string.Format("  <param name='movie' value='http://www.youtube.com/v/{0}&rel=1&color1=0x2b405b&color2=0x6b8ab6&border=1'>", address));
            sb.AppendLine("</param>");
            sb.AppendLine(string.Format("  <embed src='http://www.youtube.com/v/{0}&rel=1&color1=0x000000&color2=0x808080&border=0&autoplay=1'", address));
            sb.AppendLine("    type='application/x-shockwave-flash' wmode='transparent' bgcolor='#000000' width='315' height='265'></embed>");
            sb.AppendLine("</object>");

            htmlHost.SourceUri = new Uri("about:blank");
            htmlHost.SourceUri = null;
            htmlHost.SourceHtml = sb.ToString();
            
        }

        private void lstAlternatives_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Marking the release as handled stops it bubbling from the list to parent elements.
            e.Handled = true;
        }

        /// <summary>
        /// Builds the transfer object from the view model's current take and the signed-in user;
        /// the start time is the moment of sending, and duration, grade and status are fixed values
        /// rather than measured ones.
        /// </summary>
        private void btnEnd_Click(object sender, RoutedEventArgs e)
        {
            YouGrade.Silverlight.Model.ExamTake examTake = examViewModel.CurrentExamTake;
            ExamTakeTO examTakeTO = new ExamTakeTO
            {
                Id = examTake.Id,
                ExamId = examTake.ExamDef.Id,
                UserId = user.Id,
                StartDateTime = DateTime.Now,
                Duration = new TimeSpan(0, 27, 0),
                Grade = 0,
                Status = "abc"
            };
            examTakeTO.Answers = new List<AnswerTO>();
            // One AnswerTO per answer in the view model, carrying the checked state of each
            // alternative and the question it belongs to.
            foreach (YouGrade.Silverlight.Model.Answer a in examViewModel.Answers)
            {                             
                examTakeTO.Answers.Add(
                    new AnswerTO 
                        { 
                            ExamTakeId = examTake.Id,
                            AlternativeId = a.Alternative.Id,
                            IsChecked = a.IsChecked,
                            QuestionId = a.Alternative.QuestionId
                        }
                );
            }

            // The call returns at once; the grade arrives through Proxy_SaveExamTakeCompleted,
            // which the constructor hooked up.
            ServiceAgent.Instance.Proxy.SaveExamTakeAsync(examTakeTO);
        }

        void Proxy_SaveExamTakeCompleted(object sender, SaveExamTakeCompletedEventArgs e)
        {
            // e.Result is the grade from the service; reading it rethrows if the call failed.
            double grade = e.Result;
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("User", user);
            parameters.Add("ExamDef", examViewModel.ExamDef);
            parameters.Add("Grade", grade);
            // Removing with a new delegate works because delegates to the same method on the same
            // instance compare equal; without this step the view would keep handling later saves
            // from the shared proxy.
            ServiceAgent.Instance.Proxy.SaveExamTakeCompleted -= new EventHandler<SaveExamTakeCompletedEventArgs>(Proxy_SaveExamTakeCompleted);
            ((UserControlContainer)Application.Current.RootVisual).SwitchToView(typeof(ResultView), parameters);
        }

        /// <summary>
        /// When the time is over the take is sent as a click on End sends it.
        /// </summary>
        void examViewModel_TimeOver(object sender, EventArgs e)
        {
            // Passes null event arguments, which btnEnd_Click never reads.
            btnEnd_Click(btnEnd, null);
        }

        void examViewModel_TimerStarted(object sender, EventArgs e)
        {
            // Both hands start at -90 and sweep to 270, a full turn: the minutes hand over one
            // hour, the seconds hand over one minute.
            this.rotMinutes.Angle = -90;
            this.animMinutes.BeginTime = new TimeSpan(0, 0, 0);
            this.animMinutes.From = -90;
            this.animMinutes.To = 270;
            this.animMinutes.Duration = new TimeSpan(1, 0, 0);

            this.rotSeconds.Angle = -90;
            this.animSeconds.BeginTime = new TimeSpan(0, 0, 0);
            this.animSeconds.From = -90;
            this.animSeconds.To = 270;
            this.animSeconds.Duration = new TimeSpan(0, 1, 0);
        }

        /// <summary>
        /// Loads the XAML once, guarded by _contentLoaded, then binds each named element to its
        /// field; a name missing from the markup leaves its field null.
        /// </summary>
        public void InitializeComponent()
        {
            if (_contentLoaded)
                return;
            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/YouGrade.Silverlight;component/View/ExamView.xaml", System.UriKind.Relative));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this.txtExamName = ((System.Windows.Controls.TextBlock)(this.FindName("txtExamName")));
            this.txtUserName = ((System.Windows.Controls.TextBlock)(this.FindName("txtUserName")));
            this.HtmlHostContainer = ((System.Windows.Controls.Border)(this.FindName("HtmlHostContainer")));
            this.htmlHost = ((Divelements.SilverlightTools.HtmlHost)(this.FindName("htmlHost")));
            this.btnStart = ((YouGrade.Silverlight.Controls.GreenButton)(this.FindName("btnStart")));
            this.imgStart = ((System.Windows.Controls.Image)(this.FindName("imgStart")));
            this.btnPrevious = ((YouGrade.Silverlight.Controls.GreenButton)(this.FindName("btnPrevious")));
            this.imgPrevious = ((System.Windows.Controls.Image)(this.FindName("imgPrevious")));
            this.btnNext = ((YouGrade.Silverlight.Controls.GreenButton)(this.FindName("btnNext")));
            this.imgNext = ((System.Windows.Controls.Image)(this.FindName("imgNext")));
            this.grdClock = ((System.Windows.Controls.Grid)(this.FindName("grdClock")));
            this.rotMinutes = ((System.Windows.Media.RotateTransform)(this.FindName("rotMinutes")));
            this.animMinutes = ((System.Windows.Media.Animation.DoubleAnimation)(this.FindName("animMinutes")));
            this.rotSeconds = ((System.Windows.Media.RotateTransform)(this.FindName("rotSeconds")));
            this.animSeconds = ((System.Windows.Media.Animation.DoubleAnimation)(this.FindName("animSeconds")));
            this.btnEnd = ((YouGrade.Silverlight.Controls.GreenButton)(this.FindName("btnEnd")));
            this.imgEnd = ((System.Windows.Controls.Image)(this.FindName("imgEnd")));
            this.lstAlternatives = ((System.Windows.Controls.ListBox)(this.FindName("lstAlternatives")));
        }
    }
}
