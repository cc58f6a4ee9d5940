/*
 * Carries one exam take as a data contract: the exam, user and take ids, the start time, the
 * length, a grade, a status string and the list of AnswerTO entries for that take. Every member is
 * a plain field behind a get/set pair marked DataMember, so all eight are serialized. Nothing here
 * is computed or checked: the grade and status hold whatever the caller sets, and the ids stay 0
 * until assigned.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace YouGrade.Silverlight.Core.Model
{
    /// <summary>
    /// One finished exam take as it is sent to the service, with one AnswerTO per alternative.
    /// </summary>
    [DataContract]
    public class ExamTakeTO
    {
        private int id;
        private int examId;
        private int userId;
        private DateTime startDateTime;
        /// <summary>
        /// A System.TimeSpan kept as given; nothing here checks it against StartDateTime.
        /// </summary>
        private TimeSpan duration;
        private int grade;
        private string status;
        /// <summary>
        /// Null until a caller assigns a list, since nothing here creates one; code that adds
        /// answers must set Answers first.
        /// </summary>
        private List<AnswerTO> answers;

        [DataMember]
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        [DataMember]
        public int ExamId
        {
            get { return examId; }
            set { examId = value; }
        }

        [DataMember]
        public int UserId
        {
            get { return userId; }
            set { userId = value; }
        }

        [DataMember]
        public DateTime StartDateTime
        {
            get { return startDateTime; }
            set { startDateTime = value; }
        }

        [DataMember]
        public TimeSpan Duration
        {
            get { return duration; }
            set { duration = value; }
        }

        [DataMember]
        public int Grade
        {
            get { return grade; }
            set { grade = value; }
        }

        [DataMember]
        public string Status
        {
            get { return status; }
            set { status = value; }
        }

        [DataMember]
        public List<AnswerTO> Answers
        {
            get { return answers; }
            set { answers = value; }
        }
    }
}
