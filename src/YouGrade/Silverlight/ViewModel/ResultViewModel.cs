/*
 * Prepares the result page for binding: from the user, the exam definition and the returned grade
 * it derives a pass flag, a Pass/Fail label and two bar lengths. Setting ExamDef scales the
 * minimum bar, and setting Result compares the grade against the exam's minimum, so the exam must
 * be set first; the constructor keeps that order.
 */
using System;
using System.ComponentModel;
using System.Windows.Input;
using YouGrade.Silverlight.YouGradeServiceRef;
using YouGrade.Silverlight.ViewModel;

namespace YouGrade.Silverlight.ViewModel
{
    public class ResultViewModel : INotifyPropertyChanged
    {

        // Current Exam record being viewed
        private YouGrade.Silverlight.YouGradeServiceRef.User user = null;
        /// <summary>
        /// Bar lengths start at 1 and the grade label starts empty until the constructor's setters
        /// replace them.
        /// </summary>
        private YouGrade.Silverlight.YouGradeServiceRef.ExamDef examDef = null;
        private double result = 0;
        private double minimumGradeBarLength = 1;
        private double resultBarLength = 1;
        private string yourGrade = "";
        private Boolean pass = false;

        /// <summary>
        /// ExamDef is assigned before Result because the Result setter reads examDef; a null exam
        /// definition throws in the ExamDef setter itself.
        /// </summary>
        public ResultViewModel(User user, ExamDef examDef, double result)
        {
            User = user;
            ExamDef = examDef;
            Result = result;
        }

        #region User
        public User User
        {
            get
            {
                return user;
            }
            set
            {
                user = value;
                OnPropertyChanged("User");
            }
        }
        #endregion
        #region ExamDef
        public ExamDef ExamDef
        {
            get
            {
                return examDef;
            }
            set
            {
                examDef = value;
                // Each unit of the minimum becomes 15 units of length, e.g. a minimum of 7 gives a
                // bar of 105.
                MinimumGradeBarLength = examDef.MinimumOfCorrectAnswers * 15;
                OnPropertyChanged("ExamDef");
            }
        }

        #endregion

        #region Result
        public double Result
        {
            get
            {
                return result;
            }
            set
            {
                result = value;
                // The grade passes when it reaches the minimum: a grade of 7 against a minimum of
                // 7 passes, while 6 fails and gets a bar of 90, drawn on the same scale of 15 as
                // the minimum bar.
                Pass = (result >= (examDef.MinimumOfCorrectAnswers));
                YourGrade = pass ? "Pass" : "Fail";
                ResultBarLength = result * 15;
                OnPropertyChanged("Result");
            }
        }
        #endregion
        #region Pass

        public Boolean Pass
        {
            get
            {
                return pass;
            }
            set
            {
                pass = value;
                OnPropertyChanged("Pass");
            }
        }
        #endregion
        #region YourGrade
        public string YourGrade
        {
            get
            {
                return yourGrade;
            }
            set
            {
                yourGrade = value;
                OnPropertyChanged("YourGrade");
            }
        }
        #endregion
        #region MinimumGradeBarLength
        public double MinimumGradeBarLength
        {
            get
            {
                return minimumGradeBarLength;
            }
            set
            {
                minimumGradeBarLength = value;
                OnPropertyChanged("MinimumGradeBarLength");
            }
        }
        #endregion
        #region ResultBarLength
        public double ResultBarLength
        {
            get
            {
                return resultBarLength;
            }
            set
            {
                resultBarLength = value;
                OnPropertyChanged("ResultBarLength");
            }
        }
        #endregion
        #region Command Bindings
        /// <summary>
        /// A new command on each read; Close has no body, so running it changes nothing.
        /// </summary>
        public ICommand CloseCommand
        {
            get
            {
                return new SilverlightCommands.RelayCommand(param => Close());
            }
        }
        #endregion

        #region Private Methods
        private void Close()
        {
        }
        #endregion
        #region Event Handling
        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
