/*
 * Plain model of a candidate that carries only a name, given through the constructor or the Name
 * property.
 */
#region Silverlight
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
#endregion

namespace YouGrade.Silverlight.Model
{
	public class Candidate: BaseModel
	{
		private string name;
		
		/// <summary>
		/// Leaves the name null until it is set.
		/// </summary>
		public Candidate()
		{ 
		}

        public Candidate(string name)
        {
            this.name = name;
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
		
	}
}
