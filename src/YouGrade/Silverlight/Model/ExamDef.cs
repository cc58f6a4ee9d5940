/*
 * Definition of an exam: its id, name and description, the pass threshold as a count of correct
 * answers, a time limit, and its questions. Each property reads and writes its field directly,
 * with no validation or change notification in this class.
 */
using System;
using System.Collections.Generic;
#region Silverlight
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
#endregion

namespace YouGrade.Silverlight.Model
{
	public class ExamDef: BaseModel
	{
		private int id;
		private string name;
		private string description;
		private int minimumOfCorrectAnswers;
		private TimeSpan duration;
		/// <summary>
		/// Null until assigned, since no list is created by default.
		/// </summary>
		private List<QuestionDef> questionDefList;

		public int Id
		{
			get { return id; }
			set { id = value; }
		}
		
		public string Name
		{
			get { return name; }
			set { name = value; }
		}
		
		public string Description
		{
			get { return description; }
			set { description = value; }
		}
		
		public int MinimumOfCorrectAnswers
		{
			get { return minimumOfCorrectAnswers; }
			set { minimumOfCorrectAnswers = value; }
		}
		
		public TimeSpan Duration
		{
			get { return duration; }
			set { duration = value; }
		}
		
		public List<QuestionDef> QuestionDefList
		{
			get { return questionDefList; }
			set { questionDefList = value; }
		}
	}
}
