// Replacement of the YouGrade web service: starts it and runs until the process is stopped.
using System;
using System.Threading;

namespace YouGrade.Silverlight.Web
{
    public class Program
    {
        public static void Main()
        {
            Service service = new Service();
            Console.WriteLine("YouGrade service replacement listening on " + service.Start() + " (Ctrl+C stops it)");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
