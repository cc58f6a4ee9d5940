/*
 * Records whether one alternative was checked within an exam take. Only IsChecked raises
 * PropertyChanged, so bindings to ExamTakeId or Alternative are not notified when those change.
 */
namespace YouGrade.Silverlight.Model
{
    public class Answer : BaseModel
    {

        private bool isChecked;

        private int examTakeId;

        public int ExamTakeId
        {
            get { return examTakeId; }
            set { examTakeId = value; }
        }
        public bool IsChecked
        {
            get { return isChecked; }
            set {
                isChecked = value;
                OnPropertyChanged("IsChecked");
            }
        }

        private Alternative alternative;

        public Alternative Alternative
        {
            get { return alternative; }
            set { alternative = value; }
        }
    }
}
