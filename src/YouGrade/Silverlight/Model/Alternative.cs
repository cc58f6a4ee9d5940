/*
 * Models one answer choice of a question, serializable with XmlSerializer and raising
 * PropertyChanged through BaseModel when its bound properties change. Id, QuestionId and Text are
 * written as XML attributes, while FullText and Visible are screen-only state left out of
 * serialization.
 */
using System.Windows;
using System.Xml.Serialization;

namespace YouGrade.Silverlight.Model
{
    [XmlRootAttribute("Alternative")]
    public class Alternative : BaseModel
    {
        /// <summary>
        /// XmlSerializer needs this parameterless constructor to rebuild instances from XML.
        /// </summary>
        public Alternative()
        {
        }

        /// <summary>
        /// Writes the fields directly, so no PropertyChanged is raised during construction.
        /// </summary>
        public Alternative(string id,string text)
        {
            this.id = id;
            this.text = text;
        }

        private int questionId=0;

        [XmlAttribute("QuestionId")]
        public int QuestionId
        {
            get { return questionId; }
            set
            {
                questionId = value;
                OnPropertyChanged("QuestionId");
            }
        }

        private string id;

        [XmlAttribute("Id")]
        public string Id
        {
            get { return id; }
            set
            {
                id = value;
                OnPropertyChanged("Id");
            }
        }

        private string text="";

        [XmlAttribute("Text")]
        public string Text
        {
            get { return text; }
            set
            {
                text = value;                
                OnPropertyChanged("Text");
            }
        }

        /// <summary>
        /// Joins id and text with a period and a space, e.g. id "b" and text "42" give "b. 42"; a
        /// null id yields ". 42".
        /// </summary>
        public override string ToString()
        {
            return id + ". " + text;
        }

        /**
         * Indica se a alternativa esta marcada é contada como selecionada na hora de fazer a provo. 
         * */
        private bool isChecked;

        public bool IsChecked
        {
            get { return isChecked; }
            set
            {
                    isChecked = value ;      
                    OnPropertyChanged("IsChecked");
            }
        }

        /**
         * Para quando for montar a String a ser exibida, e colocada na prova         
         * */
        private string fullText = "";

        /// <summary>
        /// The getter rebuilds the same string as ToString from id and text on every read, and no
        /// change event fires for it when either of them changes.
        /// </summary>
        [XmlIgnore]
        public string FullText
        {
            get { return id+". "+text; }
            set { fullText = value; }
        }
      
       
        /**
        * Indica se a alternativa esta visivel
        * */
        private bool visible;
        /// <summary>
        /// Because of XmlIgnore, visibility is not kept through serialization and starts as false
        /// on every deserialized instance.
        /// </summary>
        [XmlIgnore]
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                OnPropertyChanged("Visible");
            }
        }

    
        
    }
}
