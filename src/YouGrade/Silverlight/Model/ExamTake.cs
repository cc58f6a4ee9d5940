/*
 * Describes one sitting of an exam: the exam definition and the candidate, when it started, how
 * long it ran, the grade and its status. Only ExamDef raises PropertyChanged, so bound views are
 * not notified of later changes to the other properties.
 */
using System;
using YouGrade.Silverlight.YouGradeServiceRef;

namespace YouGrade.Silverlight.Model
{
    public class ExamTake : BaseModel
    {

        /// <summary>
        /// Sets Status explicitly, so every new take starts as Pending rather than relying on the
        /// enum's default value.
        /// </summary>
        public ExamTake()
        {
            this.Status = ExamTakeStatus.Pending;
        }

        private ExamDef examDef;

        /// <summary>
        /// Setting ExamDef notifies bindings even when the same reference is assigned again.
        /// </summary>
        public ExamDef ExamDef
        {
            get { return examDef; }
            set {
                this.examDef = value;
                OnPropertyChanged("ExamDef");
            }
        }      

        private int id;

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        private Candidate candidate;

        public Candidate Candidate
        {
            get { return candidate; }
            set { candidate = value; }
        }

        private DateTime startDateTime;

        public DateTime StartDateTime
        {
            get { return startDateTime; }
            set { startDateTime = value; }
        }

        private DateTime duration;

        public DateTime Duration
        {
            get { return duration; }
            set { duration = value; }
        }

        private int grade;

        public int Grade
        {
            get { return grade; }
            set { grade = value; }
        }

        private ExamTakeStatus status;

        public ExamTakeStatus Status
        {
            get { return status; }
            set { status = value; }
        }  
    }
}
