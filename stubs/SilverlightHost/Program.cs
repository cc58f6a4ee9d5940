// Stands in for the Silverlight plug-in: starts YouGrade and runs the commands read from standard
// input, one a line, until quit or the end of input.
using System;

namespace SilverlightHost
{
    public class Program
    {
        public static void Main()
        {
            Host host = new Host();
            host.Start();
            string line;
            while ((line = Console.ReadLine()) != null && host.Execute(line))
            {
            }
            host.Stop();
        }
    }
}
