/*
 * Loads one exam definition from the web service when constructed, copies it into client model
 * objects, and runs a timed exam that shows one question at a time to a bound view. The load
 * handler fills Questions, Alternatives and one unchecked Answer per alternative, sets the
 * countdown from the exam's duration, and enables Start if the exam has any question. Start
 * selects the first question and starts a one-second DispatcherTimer whose ticks count Time down
 * and end the exam at zero. Setting CurrentPosition selects CurrentQuestion, which refills
 * CurrentAnswers and CurrentSourceHtml for that question. Every state change is announced through
 * PropertyChanged, and the four *CanExecute flags tell the view which actions currently apply.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using YouGrade.Silverlight.Model;
using System.Collections.ObjectModel;
using SilverlightCommands;
using System.Windows.Threading;
using SilverlightBinding;

namespace YouGrade.Silverlight.ViewModel
{
    public class ExamViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// The service entity as received, kept alongside the model copies built from it.
        /// </summary>
        private YouGrade.Silverlight.YouGradeServiceRef.ExamDef examDef;
        private DispatcherTimer timer;
        private DateTime startDateTime;
        /// <summary>
        /// Countdown value that the Time property formats; it is set from the exam duration on load
        /// and reduced by one second per tick.
        /// </summary>
        private TimeSpan remainingTime;
        public event EventHandler TimerStarted;
        public event EventHandler TimeOver;

        private YouGrade.Silverlight.Model.ExamDef currentExamDef = new YouGrade.Silverlight.Model.ExamDef();
        private YouGrade.Silverlight.Model.ExamTake currentExamTake = new YouGrade.Silverlight.Model.ExamTake();
        private ObservableCollection<YouGrade.Silverlight.Model.QuestionDef> questions = new ObservableCollection<YouGrade.Silverlight.Model.QuestionDef>();
        private ObservableCollection<YouGrade.Silverlight.Model.Alternative> alternatives = new ObservableCollection<YouGrade.Silverlight.Model.Alternative>();
        /// <summary>
        /// One Answer for every alternative of every question in the exam, for example 7 entries
        /// for two questions with 4 and 3 alternatives.
        /// </summary>
        private ObservableCollection<Answer> answers = new ObservableCollection<Answer>();
        /// <summary>
        /// Subset of answers that belongs to CurrentQuestion, rebuilt each time that property is
        /// set.
        /// </summary>
        private ObservableCollection<Answer> currentAnswers = new ObservableCollection<Answer>();
        private string currentSourceHtml = "";

        private bool startCanExecute = false;
        private bool endCanExecute = false;
        private bool previousCanExecute = false;
        private bool nextCanExecute = false;

        /// <summary>
        /// Zero until Start sets it; exposed through MinutesDuration.
        /// </summary>
        private TimeSpan minutesDuration = new TimeSpan(0, 0, 0);

        /// <summary>
        /// -1 means no question is selected yet; the CurrentPosition setter only picks a question
        /// for values of 0 or more.
        /// </summary>
        private int currentPosition = -1;
        private QuestionDef currentQuestion = null;

        public ExamViewModel()
        {
            // Subscribing before issuing the call ensures the completion is not missed.
            ServiceAgent.Instance.Proxy.GetExamDefCompleted += new EventHandler<YouGrade.Silverlight.YouGradeServiceRef.GetExamDefCompletedEventArgs>(Proxy_GetExamDefCompleted);
            ServiceAgent.Instance.Proxy.GetExamDefAsync();
        }

        //Timer
        private void StartTimer()
        {
            // DispatcherTimer raises Tick on the UI thread, so Tick can update bound properties
            // directly; a new timer is created on each Start.
            timer = new DispatcherTimer();
            timer.Interval = TimeSpan.FromMilliseconds(1000);
            timer.Tick += new EventHandler(Tick);
            timer.Start();
            TimerStarted(this, new EventArgs());
        }

        private void StopTimer()
        {
            timer.Stop();
        }

        void Tick(object s, EventArgs a)
        {
            // Each tick subtracts exactly one second, whatever time has actually passed, so
            // 00:00:01 becomes 00:00:00 and triggers the end branch.
            remainingTime = remainingTime.Subtract(new TimeSpan(0, 0, 1));
            OnPropertyChanged("Time");

            // At zero the exam ends as End does, and TimeOver lets the view hand the take in.
            if (remainingTime <= TimeSpan.Zero)
            {
                End();
                if (TimeOver != null)
                    TimeOver(this, new EventArgs());
            }
        }

        //Commands
        public ICommand ReloadQuestionsCommand
        {
            // Each command getter returns a new RelayCommand whose lambda ignores its parameter
            // and calls the matching private method.
            get
            {
                return new RelayCommand(param => ReloadQuestions());
            }
        }

        public ICommand StartCommand
        {
            get
            {
                return new RelayCommand(param => Start());
            }
        }

        public ICommand EndCommand
        {
            get
            {
                return new RelayCommand(param => End());
            }
        }

        public ICommand PreviousCommand
        {
            get
            {
                return new RelayCommand(param => Previous());
            }
        }

        public ICommand NextCommand
        {
            get
            {
                return new RelayCommand(param => Next());
            }
        }

        private void ReloadQuestions()
        {

        }

        private void Start()
        {
            // Start reads Questions[0] through the CurrentPosition setter, which is why
            // StartCanExecute is only enabled once the exam has at least one question.
            MoveCurrentToAbsolute(0);

            startCanExecute = false;
            endCanExecute = true;

            OnPropertyChanged("StartCanExecute");
            OnPropertyChanged("EndCanExecute");

            StartTimer();

            minutesDuration = new TimeSpan(0, 1, 0);
        }

        private void End()
        {
            // Only End is disabled here; Previous and Next keep whatever CheckPosition last set.
            endCanExecute = false;
            OnPropertyChanged("EndCanExecute");

            StopTimer();
        }

        private void Previous()
        {
            MoveCurrentToRelative(-1);
        }

        private void Next()
        {
            MoveCurrentToRelative(+1);
        }

        private void MoveCurrentToRelative(int offset)
        {
            // CurrentPosition receives the sum unchecked; CheckPosition then recomputes the
            // navigation flags from the new value.
            CurrentPosition += offset;
            CheckPosition();
        }

        private void MoveCurrentToAbsolute(int position)
        {
            CurrentPosition = position;
            CheckPosition();
        }

        private void CheckPosition()
        {
            // With 3 questions, position 0 gives previous false and next true, and position 2
            // gives previous true and next false; with a single question both are false.
            previousCanExecute = currentPosition > 0;
            nextCanExecute = currentPosition < Questions.Count - 1;
            OnPropertyChanged("PreviousCanExecute");
            OnPropertyChanged("NextCanExecute");
        }

        private void Proxy_GetExamDefCompleted(object sender, YouGrade.Silverlight.YouGradeServiceRef.GetExamDefCompletedEventArgs e)
        {
            // The proxy is shared, so the handler comes off it once this view model has its exam.
            ServiceAgent.Instance.Proxy.GetExamDefCompleted -= new EventHandler<YouGrade.Silverlight.YouGradeServiceRef.GetExamDefCompletedEventArgs>(Proxy_GetExamDefCompleted);

            // Clearing first keeps the collections from accumulating entries if a load result is
            // applied more than once.
            questions.Clear();
            alternatives.Clear();
            currentAnswers.Clear();
            answers.Clear();

            examDef = e.Result;
            // Only whole minutes are kept, so a duration of 10 minutes 30 seconds starts the
            // countdown at 00:10:00.
            remainingTime = new TimeSpan(0, (int)examDef.Duration.TotalMinutes, 0);

            if (examDef.QuestionDef.Count > 0)
                startCanExecute = true;

            currentExamDef = new YouGrade.Silverlight.Model.ExamDef() { Id = examDef.Id, Description = examDef.Description, Name=examDef.Name, MinimumOfCorrectAnswers=examDef.MinimumOfCorrectAnswers, Duration=examDef.Duration};
            currentExamTake = new YouGrade.Silverlight.Model.ExamTake() { ExamDef = currentExamDef};

             foreach (var q in examDef.QuestionDef)
            {
                // Each question's ExamId comes from its own ExamDef reference, and each
                // alternative's QuestionId comes from its QuestionDef reference; CurrentQuestion
                // later joins on these ids.
                questions.Add(new YouGrade.Silverlight.Model.QuestionDef() { Id = q.Id, ExamId = q.ExamDef.Id, Text = q.Text, Url = q.Url, Explanation = q.Explanation, IsMultiSelect = q.IsMultiSelect});
                foreach (var a in q.Alternative)
                {
                    YouGrade.Silverlight.Model.Alternative alternative = new YouGrade.Silverlight.Model.Alternative() {QuestionId=a.QuestionDef.Id, Id=a.Id, Text = a.Text };
                    alternatives.Add(alternative);

                    // Every alternative starts unchecked, so a fresh load has no selections.
                    answers.Add(new Answer { Alternative = alternative, IsChecked=false });
                }
            }

            // CurrentQuestion is announced even though it is still null at this point.
            OnPropertyChanged("CurrentExamDef");
            OnPropertyChanged("CurrentExamTake");
            OnPropertyChanged("StartCanExecute");
            OnPropertyChanged("Questions");
            OnPropertyChanged("CurrentQuestion");
        }

        public YouGrade.Silverlight.YouGradeServiceRef.ExamDef ExamDef
        {
            get { return examDef; }
        }

        public YouGrade.Silverlight.Model.ExamDef CurrentExamDef
        {
            get { return currentExamDef; }
        }

        public YouGrade.Silverlight.Model.ExamTake CurrentExamTake
        {
            get { return currentExamTake; }
        }

        public ObservableCollection<QuestionDef> Questions
        {
            get { return questions; }
        }

        public TimeSpan MinutesDuration
        {
            get { return minutesDuration; }
            set
            {
                minutesDuration = value;
                OnPropertyChanged("MinutesDuration");
            }
        }

        public bool StartCanExecute
        {
            get
            {
                return this.startCanExecute;
            }
        }

        public void StartExecuted()
        {
            // Selects the first question and disables Start, but does not touch the timer or the
            // other flags.
            CurrentPosition = 0;
            this.startCanExecute = false;
            OnPropertyChanged("StartCanExecute");
        }

        public bool EndCanExecute
        {
            get
            {
                return this.endCanExecute;
            }
        }

        public void EndExecuted()
        {
            // Returns every flag to its pre-exam state: Start enabled, and End, Previous and Next
            // disabled.
            this.startCanExecute = true;
            this.endCanExecute = false;
            this.previousCanExecute = false;
            this.nextCanExecute = false;
            OnPropertyChanged("StartCanExecute");
            OnPropertyChanged("EndCanExecute");
            OnPropertyChanged("PreviousCanExecute");
            OnPropertyChanged("NextCanExecute");
        }

        public bool PreviousCanExecute
        {
            get
            {
                return this.previousCanExecute;
            }
        }

        public void PreviousExecuted()
        {
            CurrentPosition = CurrentPosition - 1;
        }

        public bool NextCanExecute
        {
            get
            {
                return this.nextCanExecute;
            }
        }

        public void NextExecuted()
        {
            CurrentPosition = CurrentPosition + 1;
        }

        public int CurrentPosition
        {
            get
            {
                return currentPosition;
            }
            set
            {
                // The value is stored and announced before it is checked, so a negative position
                // keeps the previous CurrentQuestion.
                this.currentPosition = value;

                OnPropertyChanged("CurrentPosition");

                if (currentPosition >= 0)
                {
                    CurrentQuestion = Questions[currentPosition];
                }
            }
        }

        public string Time
        {
            get
            {
                // Only the Hours, Minutes and Seconds components are shown, for example 90 minutes
                // remaining formats as 01:30:00.
                return string.Format("{0:00}:{1:00}:{2:00}", remainingTime.Hours, remainingTime.Minutes, remainingTime.Seconds);
            }
        }

        public QuestionDef CurrentQuestion
        {
            get
            {
                return currentQuestion;
            }
            set
            {
                currentQuestion = value;

                // CurrentAnswers is cleared and refilled in place, so views bound to the same
                // collection see its items replaced.
                CurrentAnswers.Clear();

                // The join pairs each question with the answers whose alternative carries its Id,
                // and the filter keeps only the current question. A question Id that appears twice
                // in Questions would list its answers twice.
                var query = from q in Questions
                            join a in Answers on q.Id equals a.Alternative.QuestionId
                            into questionAnswers
                            from a in questionAnswers
                            where q.Id == currentQuestion.Id
                            select a;

                foreach (var a in query)
                    CurrentAnswers.Add(a);

                // Setting the value to empty first gives listeners two changes, even when
                // consecutive questions share the same Url.
                CurrentSourceHtml = "";

                CurrentSourceHtml = QuestionConverter.GetEmbeddedYoutubeHtml(currentQuestion.Url);

                OnPropertyChanged("CurrentQuestion");
                OnPropertyChanged("CurrentAnswers");
                OnPropertyChanged("CurrentSourceHtml");
            }
        }

        public ObservableCollection<Alternative> Alternatives
        {
            get { return alternatives; }
            set
            {
                alternatives = value;
                OnPropertyChanged("Alternatives");
            }
        }

        public ObservableCollection<Answer> Answers
        {
            get { return answers; }
            set
            {
                answers = value;
                OnPropertyChanged("Answers");
            }
        }

        public ObservableCollection<Answer> CurrentAnswers
        {
            get { return currentAnswers; }
            set
            {
                currentAnswers = value;
                OnPropertyChanged("CurrentAnswers");
            }
        }
        public string CurrentSourceHtml
        {
            get { return currentSourceHtml; }
            set
            {
                currentSourceHtml = value;
                OnPropertyChanged("CurrentSourceHtml");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string propertyName)
        {
            // The null check covers the case where no view has subscribed yet.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
