/*
 * Drives the running app through the shared Host by typing into boxes, clicking buttons, ticking
 * list items and reading Screen as text. Invoke runs a delegate on the app's thread and returns
 * its value, and WaitUntil polls a condition, with the second argument as its limit. Because the
 * app and its container are shared by all these tests, each test first brings up the view it needs
 * with ShowView or OpenExam instead of relying on where another test left off. MessageBox, Eval
 * and service lines are read from the fixture's output after a mark taken before the action.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Animation;
using SilverlightHost;
using Xunit;
using YouGrade.Silverlight.View;
using YouGrade.Silverlight.ViewModel;
using YouGrade.Silverlight.YouGradeServiceRef;

namespace YouGrade.Silverlight.Tests
{
    /// <summary>
    /// The jobs as a candidate does them, through the host, against the service replacement.
    /// </summary>
    [Collection("App")]
    public class EndToEndTests
    {
        private AppFixture fixture;
        private Host host;

        /// <summary>
        /// xunit passes in the collection's single AppFixture.
        /// </summary>
        public EndToEndTests(AppFixture fixture)
        {
            this.fixture = fixture;
            this.host = fixture.Host;
        }

        [Fact]
        public void StartShowsTheLoginInTheContainer()
        {
            // RootVisual is read inside Invoke, on the app's thread.
            Assert.IsType<UserControlContainer>(this.host.Invoke(() => Application.Current.RootVisual));
            // StartScreen was taken when the fixture started, so this holds whatever order the
            // tests run in.
            Assert.StartsWith("LoginView", this.fixture.StartScreen);
            Assert.Contains("textbox txtLogin: ", this.fixture.StartScreen);
        }

        [Fact]
        public void LoginFailsForAWrongPasswordAndOpensTheExamForTheRightOne()
        {
            this.ShowView(typeof(LoginView), null);
            int mark = this.fixture.OutputLength;
            this.host.Type("txtLogin", "ana");
            this.host.Type("txtPassword", "wrong");
            this.host.Click("btnEnter");
            Assert.True(this.host.WaitUntil(() => this.fixture.OutputSince(mark).Contains("MessageBox: Login failed!"), 10));
            Assert.StartsWith("LoginView", this.host.Screen());

            // Login views that other tests left without a login still answer GetUserCompleted, each
            // opening an ExamView that loads the exam: wait for all of those loads, so that none
            // reaches a later test.
            int loginViews = Regex.Matches(this.fixture.OutputSince(mark), "Login failed!").Count;
            int loads = 0;
            // Attached through Invoke, so loads++ runs on the app's thread as each load completes.
            EventHandler<GetExamDefCompletedEventArgs> count = (sender, e) => loads++;
            this.host.Invoke(() => ServiceAgent.Instance.Proxy.GetExamDefCompleted += count);
            this.host.Type("txtPassword", "ana123");
            this.host.Click("btnEnter");
            Assert.True(this.host.WaitUntil(() => loads == loginViews, 10));
            // Detached so that later loads don't keep incrementing this counter.
            this.host.Invoke(() => ServiceAgent.Instance.Proxy.GetExamDefCompleted -= count);
            Assert.StartsWith("ExamView", this.host.Screen());
            Assert.Contains("text txtUserName: Ana Silva", this.host.Screen());

            // Pages that have handed on answer no more: after End and Close, one wrong login fails once.
            this.host.Click("btnStart");
            this.host.Click("btnEnd");
            Assert.True(this.host.WaitUntil(() => this.host.Screen().StartsWith("ResultView"), 10));
            this.host.Click("btnClose");
            mark = this.fixture.OutputLength;
            this.host.Type("txtLogin", "ana");
            this.host.Type("txtPassword", "wrong");
            this.host.Click("btnEnter");
            Assert.True(this.host.WaitUntil(() => this.fixture.OutputSince(mark).Contains("Login failed!"), 10));
            // Exactly one failure is printed after the mark.
            Assert.Single(Regex.Matches(this.fixture.OutputSince(mark), "Login failed!"));
        }

        [Fact]
        public void TypingPushesLoginAndPasswordIntoTheViewModel()
        {
            this.ShowView(typeof(LoginView), null);
            this.host.Type("txtLogin", "ana");
            this.host.Type("txtPassword", "ana123");
            // DataContext is read on the app's thread.
            LoginViewModel viewModel = this.host.Invoke(() => (LoginViewModel)this.host.View.DataContext);
            Assert.Equal(("ana", "ana123"), (viewModel.Login, viewModel.Password));
            Assert.True(viewModel.EnterCanExecute);
        }

        [Fact]
        public void ExamLoadsWithOneUntickedAnswerPerAlternative()
        {
            ExamViewModel viewModel = this.OpenExam();
            Assert.Contains("text txtExamName: Basic Arithmetic", this.host.Screen());
            Assert.Equal(new[] { 1, 2, 3 }, this.host.Invoke(() => viewModel.Questions.Select(q => q.Id).ToArray()));
            // Each answer is named by question id plus alternative id, so alternative "c" of
            // question 2 gives "2c". The order is by question, then by alternative.
            Assert.Equal(new[] { "1a", "1b", "1c", "2a", "2b", "2c", "3a", "3b", "3c" }, this.host.Invoke(() => viewModel.Answers.Select(a => a.Alternative.QuestionId + a.Alternative.Id).ToArray()));
            Assert.DoesNotContain(this.host.Invoke(() => viewModel.Answers.ToArray()), a => a.IsChecked);
        }

        [Fact]
        public void StartShowsTheFirstQuestionAndRunsTheClock()
        {
            this.OpenExam();
            int mark = this.fixture.OutputLength;
            this.host.Click("btnStart");
            string screen = this.host.Screen();
            Assert.DoesNotContain("MessageBox", this.fixture.OutputSince(mark));
            Assert.Contains("text: What is 2 + 2?", screen);
            Assert.Contains("http://www.youtube.com/v/Zi5ysIY3wqk", screen);
            // Carriage returns are removed so the expected lines match whether the screen uses
            // CRLF or LF breaks.
            Assert.Contains("item lstAlternatives 1: [ ] a. 3\nitem lstAlternatives 2: [ ] b. 4\nitem lstAlternatives 3: [ ] c. 5", screen.Replace("\r", ""));
            Assert.Contains("button btnStart: disabled", screen);
            Assert.Contains("button btnEnd: enabled", screen);
            // Waits until the clock shows 00:29:59, which proves the countdown is running.
            Assert.True(this.host.WaitUntil(() => this.host.Screen().Contains("text: 00:29:59"), 10));
            RotateTransform minutes = this.host.Invoke(() => (RotateTransform)this.host.View.FindName("rotMinutes"));
            DoubleAnimation seconds = this.host.Invoke(() => (DoubleAnimation)this.host.View.FindName("animSeconds"));
            Assert.Equal(-90, minutes.Angle);
            // The seconds animation sweeps from -90 to 270 degrees, which is 360 degrees, over one
            // minute.
            Assert.Equal((-90.0, 270.0, TimeSpan.FromMinutes(1)), (seconds.From.Value, seconds.To.Value, seconds.Duration.TimeSpan));
        }

        [Fact]
        public void NextAndPreviousAreEnabledOnlyWhereThereIsAQuestion()
        {
            this.OpenExam();
            this.host.Click("btnStart");
            // On the first question only Next is enabled.
            Assert.Contains("button btnPrevious: disabled\nbutton btnNext: enabled", this.host.Screen().Replace("\r", ""));
            this.host.Click("btnNext");
            Assert.Contains("button btnPrevious: enabled\nbutton btnNext: enabled", this.host.Screen().Replace("\r", ""));
            this.host.Click("btnNext");
            // Two Nexts from the first question reach the third, where Next turns disabled.
            Assert.Contains("text: What is 10 / 2?", this.host.Screen());
            Assert.Contains("button btnPrevious: enabled\nbutton btnNext: disabled", this.host.Screen().Replace("\r", ""));
            this.host.Click("btnPrevious");
            Assert.Contains("text: Which of these numbers are even?", this.host.Screen());
        }

        [Fact]
        public void TicksSetTheAnswersAndStayWhenMovingAwayAndBack()
        {
            ExamViewModel viewModel = this.OpenExam();
            this.host.Click("btnStart");
            this.host.Click("btnNext");
            // Items are numbered from 1 on the screen, so 1 and 3 tick "a. 2" and "c. 8" of the
            // second question.
            this.host.Tick("lstAlternatives", 1);
            this.host.Tick("lstAlternatives", 3);
            this.host.Click("btnNext");
            this.host.Click("btnPrevious");
            Assert.Contains("item lstAlternatives 1: [x] a. 2\nitem lstAlternatives 2: [ ] b. 3\nitem lstAlternatives 3: [x] c. 8", this.host.Screen().Replace("\r", ""));
            // Only the two ticked alternatives, 2a and 2c, are checked in the view model.
            Assert.Equal(new[] { "2a", "2c" }, this.host.Invoke(() => viewModel.Answers.Where(a => a.IsChecked).Select(a => a.Alternative.QuestionId + a.Alternative.Id).ToArray()));
        }

        [Fact]
        public void EndSendsTheAnswersStopsTheClockAndShowsTheGrade()
        {
            ExamViewModel viewModel = this.OpenExam();
            this.host.Click("btnStart");
            // Ticks item 2, "b. 4", on the first question, then item 1, "a. 2", on the second.
            this.host.Tick("lstAlternatives", 2);
            this.host.Click("btnNext");
            this.host.Tick("lstAlternatives", 1);
            int mark = this.fixture.OutputLength;
            this.host.Click("btnEnd");
            Assert.True(this.host.WaitUntil(() => this.host.Screen().StartsWith("ResultView") && this.host.Screen().Contains("text txtYourResult: 1"), 10));
            Assert.Contains("SaveExamTake: user 1, exam 1, grade 1", this.fixture.OutputSince(mark));
            string time = this.host.Invoke(() => viewModel.Time);
            // Waits more than a second; if the clock were still running, Time would have changed.
            Thread.Sleep(1200);
            Assert.Equal(time, this.host.Invoke(() => viewModel.Time));

            // When the time is over, the take is sent and the grade shown as End does.
            viewModel = this.OpenExam();
            // Sets the private remainingTime field to one second before Start, so the countdown
            // runs out almost at once. Nothing is ticked, so the saved grade is 0.
            this.host.Invoke(() => typeof(ExamViewModel).GetField("remainingTime", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(viewModel, TimeSpan.FromSeconds(1)));
            mark = this.fixture.OutputLength;
            this.host.Click("btnStart");
            Assert.True(this.host.WaitUntil(() => this.host.Screen().StartsWith("ResultView"), 10));
            Assert.Contains("SaveExamTake: user 1, exam 1, grade 0", this.fixture.OutputSince(mark));
        }

        [Fact]
        public void ResultShowsPassAtTheMinimumAndCloseShowsTheLogin()
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("User", new User { Id = 1, Firstname = "Ana", Lastname = "Silva" });
            parameters.Add("ExamDef", new ExamDef { Id = 1, MinimumOfCorrectAnswers = 2 });
            // A grade of 2 equals MinimumOfCorrectAnswers, so the screen is expected to show Pass.
            parameters.Add("Grade", 2.0);
            this.ShowView(typeof(ResultView), parameters);
            Assert.True(this.host.WaitUntil(() => this.host.Screen().Contains("text txtYourGrade: Pass"), 10));
            Assert.Contains("text txtMinimum: 2\ntext txtYourResult: 2", this.host.Screen().Replace("\r", ""));
            this.host.Click("btnClose");
            Assert.StartsWith("LoginView", this.host.Screen());
        }

        [Fact]
        public void UnhandledErrorIsReportedToThePage()
        {
            int mark = this.fixture.OutputLength;
            // Throws on the dispatcher with nothing to catch it, so the app's unhandled-error path
            // reports it. The expected Eval shows the double quotes turned to single quotes and
            // the CRLF turned into a \n escape.
            Deployment.Current.Dispatcher.BeginInvoke(() => { throw new InvalidOperationException("Say \"no\"\r\nagain"); });
            Assert.True(this.host.WaitUntil(() => this.fixture.OutputSince(mark).Contains("Eval: throw new Error(\"Unhandled Error in Silverlight Application Say 'no'\\nagain"), 10));
        }

        [Fact]
        public void GetAlternativesAnswersThatQuestionsAlternatives()
        {
            object result = null;
            EventHandler<GetAlternativesCompletedEventArgs> answered = (sender, e) => result = e.Result;
            this.host.Invoke(() =>
            {
                ServiceAgent.Instance.Proxy.GetAlternativesCompleted += answered;
                // Calls the proxy directly, without a view, after the handler is attached.
                ServiceAgent.Instance.Proxy.GetAlternativesAsync(2);
            });
            Assert.True(this.host.WaitUntil(() => result != null, 10));
            this.host.Invoke(() => ServiceAgent.Instance.Proxy.GetAlternativesCompleted -= answered);
            ObservableCollection<Alternative> alternatives = Assert.IsType<ObservableCollection<Alternative>>(result);
            Assert.Equal(new[] { "a. 2", "b. 3", "c. 8" }, alternatives.Select(a => a.Id + ". " + a.Text));
            // Every alternative refers back to question 2.
            Assert.All(alternatives, a => Assert.Equal(2, a.QuestionDef.Id));
        }

        [Fact]
        public void TestPageAndButtonsControlLoadTheirXaml()
        {
            // The Test page is built with a null argument; only its loaded XAML is checked.
            Assert.IsType<System.Windows.Controls.Grid>(this.host.Invoke(() => new Test(null).FindName("LayoutRoot")));
            Assert.IsType<System.Windows.Controls.Grid>(this.host.Invoke(() => new Buttons().FindName("LayoutRoot")));
        }

        /// <summary>
        /// Makes the container show the view, as the views themselves do.
        /// </summary>
        private void ShowView(Type viewType, Dictionary<string, object> parameters)
        {
            // SwitchToView runs through Invoke, on the app's thread.
            this.host.Invoke(() => ((UserControlContainer)Application.Current.RootVisual).SwitchToView(viewType, parameters));
        }

        /// <summary>
        /// Opens the exam for the user that LoginView hands on, and waits until it has loaded.
        /// </summary>
        private ExamViewModel OpenExam()
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("User", new User { Id = 1, Firstname = "Ana", Lastname = "Silva" });
            this.ShowView(typeof(ExamView), parameters);
            // An enabled Start button is taken as the sign that the exam has loaded.
            Assert.True(this.host.WaitUntil(() => this.host.Screen().Contains("button btnStart: enabled"), 10));
            return this.host.Invoke(() => (ExamViewModel)this.host.View.DataContext);
        }
    }
}
