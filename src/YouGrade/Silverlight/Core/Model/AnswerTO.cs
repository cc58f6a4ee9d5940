/*
 * Records one tick state for one alternative of one question in one exam take. Each member is a
 * plain get/set over its own field with no checks, so a null AlternativeId or zero ids pass
 * through unchanged. The DataMember marks let a data contract serializer write all four members.
 */
using System.Runtime.Serialization;

namespace YouGrade.Silverlight.Core.Model
{
    /// <summary>
    /// Whether one alternative of one question was ticked in an exam take.
    /// </summary>
    [DataContract]
    public class AnswerTO
    {
        private int examTakeId;
        private string alternativeId;
        private bool isChecked;
        private int questionId;

        [DataMember]
        public int ExamTakeId
        {
            get { return examTakeId; }
            set { examTakeId = value; }
        }

        [DataMember]
        public string AlternativeId
        {
            get { return alternativeId; }
            set { alternativeId = value; }
        }

        [DataMember]
        public bool IsChecked
        {
            get { return isChecked; }
            set { isChecked = value; }
        }

        [DataMember]
        public int QuestionId
        {
            get { return questionId; }
            set { questionId = value; }
        }
    }
}
