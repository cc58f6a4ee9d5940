using System.Windows.Controls;

namespace YouGrade.Silverlight.Controls
{
    /// <summary>
    /// The exam page's command button.
    /// </summary>
    public class GreenButton : Button
    {
    }
}
