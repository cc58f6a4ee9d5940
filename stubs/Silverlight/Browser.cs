// Stand-in for Silverlight's runtime (System.Windows.Browser): the page's window, whose Eval prints
// the script to standard output, since there is no browser.
using System;

namespace System.Windows.Browser
{
    public static class HtmlPage
    {
        private static HtmlWindow window = new HtmlWindow();

        public static HtmlWindow Window
        {
            get { return window; }
        }
    }

    public sealed class HtmlWindow
    {
        internal HtmlWindow()
        {
        }

        public object Eval(string code)
        {
            Console.WriteLine("Eval: " + code);
            return null;
        }
    }
}
