/*
 * Observable collection of QuestionDef, so bound lists update as questions are added or removed.
 */
using System.Xml.Serialization;
using System.Collections.ObjectModel;

namespace YouGrade.Silverlight.Model
{
	public class QuestionDefList : ObservableCollection<QuestionDef>
	{
		public QuestionDefList()
		{
		}
	}
}
