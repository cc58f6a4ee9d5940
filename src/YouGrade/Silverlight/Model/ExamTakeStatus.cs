/*
 * Lists five ExamTakeStatus values; Pending is zero, so an unset status field defaults to Pending.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace YouGrade.Silverlight.Model
{
    public enum ExamTakeStatus
    {
        Pending,
        Open,
        Paused,
        Finished,
        Canceled
    }
}
