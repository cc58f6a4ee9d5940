/*
 * Defines two answer modes, SingleSelection and MultiSelection; SingleSelection is zero, so an
 * unset AnswerMode field defaults to it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using YouGrade.Silverlight.Core.Model;

namespace YouGrade.Silverlight.Model
{
    public enum AnswerMode
    {
        SingleSelection,
        MultiSelection
    }
}
