/*
 * Holds one exam question as a bindable model: BaseModel supplies the PropertyChanged event, and
 * every QuestionDef setter stores its value and then raises a change notification named after the
 * property. The question carries its text, explanation, image URL, alternatives, the keys of the
 * correct ones, a mark flag and answer-mode settings. The XML serializer writes the Alternatives
 * list as "add" elements. Swap exchanges the content of two questions by deep-copying through a
 * temporary instance, so each question ends up with fresh lists rather than sharing the other's.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Xml.Serialization;

namespace YouGrade.Silverlight.Model
{
    public class BaseModel : INotifyPropertyChanged
    {
        #region Event Handling
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged only when a handler is attached; the name passed must match the
        /// property's name for bindings to refresh.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }

    /// <summary>
    /// Defaults keep a new question usable without setup: empty explanation and URL, empty
    /// alternative and key lists, and single selection.
    /// </summary>
    public class QuestionDef : BaseModel
    {
        private int id;
        private int examId;
        private string explanation = "";
        private bool mark;
        /// <summary>
        /// Text starts as an opening RTF group, so a new question holds RTF markup rather than an
        /// empty string.
        /// </summary>
        private string text = @"{\rtf1";
        private string url = "";
        private List<Alternative> alternatives = new List<Alternative>();
        private List<string> correctAlternatives = new List<string>();
        /// <summary>
        /// AnswerMode and IsMultiSelect are stored separately, so setting one never changes the
        /// other.
        /// </summary>
        private AnswerMode answerMode = AnswerMode.SingleSelection;
        private bool isMultiSelect = false;

        #region Construction
        public QuestionDef() { }
        #endregion

        #region Properties
        // The Question Id
        public int Id
        {
            set
            {
                id = value;
                OnPropertyChanged("Id");
            }
            get
            {
                return id;
            }
        }

        // The Foregin Key in ExamDef
        public int ExamId
        {
            set
            {
                examId = value;
                OnPropertyChanged("ExamId");
            }
            get
            {
                return examId;
            }
        }

        // The Question Text
        public string Text
        {
            set
            {
                text = value;
                OnPropertyChanged("Text");
            }
            get
            {
                return text;
            }
        }

        // The URL to an image that may be displayed for this question
        public string Url
        {
            set
            {
                url = value;
                OnPropertyChanged("Url");
            }
            get
            {
                return url;
            }
        }

        // Collection of alternativees
        [XmlArrayItemAttribute("add", typeof(Alternative))]
        public List<Alternative> Alternatives
        {
            set
            {
                alternatives = value;
                OnPropertyChanged("Alternatives");
            }
            get
            {
                return alternatives;
            }
        }

        // Collectino of answers by key
        public List<string> CorrectAlternatives
        {
            set
            {
                correctAlternatives = value;
                OnPropertyChanged("CorrectAlternatives");
            }
            get
            {
                return correctAlternatives;
            }
        }

        // Explains the answer to the question after the user has made a choice
        public string Explanation
        {
            set
            {
                explanation = value;
                OnPropertyChanged("Explanation");
            }
            get
            {
                return explanation;
            }
        }

        // The results of mark marking the question are held here
        public bool Mark
        {
            set
            {
                mark = value;
                OnPropertyChanged("Mark");
            }
            get
            {
                return mark;
            }
        }

        public bool IsMultiSelect
        {
            set
            {
                isMultiSelect = value;
                OnPropertyChanged("IsMultiSelect");
            }
            get
            {
                return isMultiSelect;
            }
        }
        public AnswerMode AnswerMode
        {
            set
            {
                answerMode = value;
                OnPropertyChanged("AnswerMode");
            }
            get
            {
                return answerMode;
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Gives the id and the text, e.g. id 3 with text "Pick one" yields "3. Pick one".
        /// </summary>
        public override string ToString()
        {
            return id.ToString() + ". " + text;
        }

        /// <summary>
        /// Exchanges only Text, Explanation, Alternatives and CorrectAlternatives; Id, ExamId, Url,
        /// Mark, IsMultiSelect and AnswerMode stay on their own question. Each assignment goes
        /// through a setter, so both questions raise change notifications for the swapped
        /// properties.
        /// </summary>
        public static void Swap(QuestionDef question1, QuestionDef question2)
        {
            // The temporary copy is taken first because question1 is overwritten before question2
            // receives question1's former content.
            QuestionDef temp = new QuestionDef();
            temp.Text = question1.text;
            temp.Explanation = question1.explanation;

            List<Alternative> tempAlternatives = new List<Alternative>();
            // Each Alternative is rebuilt from its Id and Text alone, giving new objects that the
            // other question does not share.
            foreach (Alternative alternative in question1.alternatives)
            {
                Alternative newAlternative = new Alternative();
                newAlternative.Id = alternative.Id;
                newAlternative.Text = alternative.Text;
                tempAlternatives.Add(newAlternative);
            }
            temp.Alternatives = tempAlternatives;

            // Correct keys are strings, so copying them into a new list is enough to stop the two
            // questions sharing one list.
            List<string> tempCorrectAnswers = new List<string>();
            foreach (string key in question1.correctAlternatives)
            {
                tempCorrectAnswers.Add(key);
            }
            temp.CorrectAlternatives = tempCorrectAnswers;


            question1.Text = question2.text;
            question1.Explanation = question2.explanation;

            tempAlternatives = new List<Alternative>();
            foreach (Alternative alternative in question2.alternatives)
            {
                Alternative newAlternative = new Alternative();
                newAlternative.Id = alternative.Id;
                newAlternative.Text = alternative.Text;
                tempAlternatives.Add(newAlternative);
            }
            question1.Alternatives = tempAlternatives;

            tempCorrectAnswers = new List<string>();
            foreach (string key in question2.correctAlternatives)
            {
                tempCorrectAnswers.Add(key);
            }
            question1.CorrectAlternatives = tempCorrectAnswers;


            // question2 takes its new content from temp, not from question1, whose fields already
            // hold question2's old values.
            question2.Text = temp.text;
            question2.Explanation = temp.explanation;

            tempAlternatives = new List<Alternative>();
            foreach (Alternative alternative in temp.alternatives)
            {
                Alternative newAlternative = new Alternative();
                newAlternative.Id = alternative.Id;
                newAlternative.Text = alternative.Text;
                tempAlternatives.Add(newAlternative);
            }
            question2.Alternatives = tempAlternatives;

            tempCorrectAnswers = new List<string>();
            foreach (string key in temp.correctAlternatives)
            {
                tempCorrectAnswers.Add(key);
            }
            question2.CorrectAlternatives = tempCorrectAnswers;
        }
        #endregion
    }
}
