/*
 * Starts the service replacement and the host once, sends everything written to Console into one
 * StringWriter, and keeps the first screen the host shows. Through AppCollection, xunit builds one
 * instance and hands it to every test class marked with the "App" collection. Tests take
 * OutputLength as a mark before acting and read OutputSince(mark) afterwards, so they see only
 * what was printed after the mark. Dispose stops the host before the service.
 */
using System;
using System.IO;
using SilverlightHost;
using Xunit;
using YouGrade.Silverlight.Web;

namespace YouGrade.Silverlight.Tests
{
    /// <summary>
    /// One service replacement and one started App, shared by the end-to-end tests, with what they
    /// print (MessageBox, Eval, the service's lines) kept.
    /// </summary>
    public class AppFixture : IDisposable
    {
        private StringWriter output = new StringWriter();
        private Service service = new Service();
        private Host host = new Host();
        private string startScreen;

        public AppFixture()
        {
            // The redirect comes before both Starts so that anything printed while starting also
            // lands in output.
            Console.SetOut(this.output);
            this.service.Start();
            this.host.Start();
            this.startScreen = this.host.Screen();
        }

        public Host Host
        {
            get { return this.host; }
        }

        public string StartScreen
        {
            get { return this.startScreen; }
        }

        public int OutputLength
        {
            get
            {
                // Reads under a lock on Console.Out so that a read does not run alongside a write
                // in progress.
                lock (Console.Out)
                    return this.output.GetStringBuilder().Length;
            }
        }

        public string OutputSince(int mark)
        {
            // The mark is an earlier OutputLength, and output only grows, so it is never past the
            // end: mark 10 with 25 characters written returns the last 15.
            lock (Console.Out)
                return this.output.ToString().Substring(mark);
        }

        public void Dispose()
        {
            // The host is stopped first, then the service it calls.
            this.host.Stop();
            this.service.Stop();
        }
    }

    [CollectionDefinition("App")]
    public class AppCollection : ICollectionFixture<AppFixture>
    {
    }
}
