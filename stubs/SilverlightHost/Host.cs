// Stands in for the Silverlight plug-in's host: it creates the App, raises Startup, runs the
// dispatcher on a thread of its own, delivers typed input and prints the screen as text. The
// program and the tests drive the same Host.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Divelements.SilverlightTools;
using YouGrade.Silverlight;

namespace SilverlightHost
{
    public class Host
    {
        private Thread dispatcherThread;
        private App app;

        /// <summary>
        /// The view that the RootVisual shows.
        /// </summary>
        public FrameworkElement View
        {
            get { return this.Invoke(() => ((FrameworkElement)this.app.RootVisual).LogicalChildren.FirstOrDefault()); }
        }

        public void Start()
        {
            this.dispatcherThread = new Thread(Deployment.Current.Dispatcher.Run);
            this.dispatcherThread.IsBackground = true;
            this.dispatcherThread.Start();
            this.Invoke(() =>
            {
                this.app = new App();
                this.app.OnStartup();
            });
        }

        /// <summary>
        /// Raises Exit and ends the dispatcher.
        /// </summary>
        public void Stop()
        {
            this.Invoke(this.app.OnExit);
            Deployment.Current.Dispatcher.Shutdown();
            this.dispatcherThread.Join();
        }

        /// <summary>
        /// Runs one command line; false for quit.
        /// </summary>
        public bool Execute(string line)
        {
            string[] words = line.Split(new char[] { ' ' }, 3);
            int item;
            double seconds;
            switch (words[0])
            {
                case "type" when words.Length > 1:
                    this.Type(words[1], words.Length > 2 ? words[2] : "");
                    break;
                case "click" when words.Length == 2:
                    this.Click(words[1]);
                    break;
                case "tick" when words.Length == 3 && int.TryParse(words[2], out item):
                    this.Tick(words[1], item);
                    break;
                case "sleep" when words.Length == 2 && double.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out seconds):
                    Thread.Sleep(TimeSpan.FromSeconds(seconds));
                    break;
                case "show" when words.Length == 1:
                    Console.Write(this.Screen());
                    break;
                case "quit" when words.Length == 1:
                    return false;
                default:
                    Console.WriteLine("Unknown command: " + line);
                    break;
            }
            return true;
        }

        /// <summary>
        /// Puts the text into the text box or password box, as typing would.
        /// </summary>
        public void Type(string name, string text)
        {
            this.Invoke(() =>
            {
                FrameworkElement element = this.Find(name);
                if (element is TextBox)
                    ((TextBox)element).Text = text;
                else if (element is PasswordBox)
                    ((PasswordBox)element).Password = text;
                else
                    Console.WriteLine("No text box or password box named " + name);
            });
        }

        /// <summary>
        /// Clicks the button; a disabled one takes no click.
        /// </summary>
        public void Click(string name)
        {
            this.Invoke(() =>
            {
                ButtonBase button = this.Find(name) as ButtonBase;
                if (button == null)
                    Console.WriteLine("No button named " + name);
                else if (!button.IsEnabled)
                    Console.WriteLine(name + " is disabled");
                else
                    button.OnClick();
            });
        }

        /// <summary>
        /// Toggles the check box of item number (from 1) of the list.
        /// </summary>
        public void Tick(string name, int number)
        {
            this.Invoke(() =>
            {
                ItemsControl list = this.Find(name) as ItemsControl;
                if (list == null || number < 1 || number > list.LogicalChildren.Count)
                {
                    Console.WriteLine("No item " + number + " in a list named " + name);
                    return;
                }
                ToggleButton checkBox = (ToggleButton)list.LogicalChildren[number - 1];
                checkBox.IsChecked = checkBox.IsChecked != true;
            });
        }

        /// <summary>
        /// The view's class name, then a line for each text, text box, password box, button, list
        /// item and html host, in document order.
        /// </summary>
        public string Screen()
        {
            return this.Invoke(() =>
            {
                StringBuilder screen = new StringBuilder();
                screen.AppendLine(this.View.GetType().Name);
                Describe(this.View, screen);
                return screen.ToString();
            });
        }

        /// <summary>
        /// Waits, while the program runs on, until the condition holds on the dispatcher; false when
        /// it still doesn't after the seconds given.
        /// </summary>
        public bool WaitUntil(Func<bool> condition, double seconds)
        {
            DateTime end = DateTime.UtcNow.AddSeconds(seconds);
            while (!this.Invoke(condition))
            {
                if (DateTime.UtcNow > end)
                    return false;
                Thread.Sleep(20);
            }
            return true;
        }

        /// <summary>
        /// Runs the function on the dispatcher, behind the work already queued, and waits for it;
        /// on the dispatcher itself, at once.
        /// </summary>
        public T Invoke<T>(Func<T> function)
        {
            if (Thread.CurrentThread == this.dispatcherThread)
                return function();
            T result = default(T);
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                Deployment.Current.Dispatcher.BeginInvoke(() =>
                {
                    try
                    {
                        result = function();
                    }
                    finally
                    {
                        done.Set();
                    }
                });
                done.Wait();
            }
            return result;
        }

        public void Invoke(Action action)
        {
            this.Invoke<object>(() =>
            {
                action();
                return null;
            });
        }

        private FrameworkElement Find(string name)
        {
            return Descendants(this.View).FirstOrDefault(e => e.Name == name);
        }

        private static IEnumerable<FrameworkElement> Descendants(FrameworkElement element)
        {
            return element.LogicalChildren.SelectMany(child => new FrameworkElement[] { child }.Concat(Descendants(child)));
        }

        private static void Describe(FrameworkElement element, StringBuilder screen)
        {
            string name = string.IsNullOrEmpty(element.Name) ? "" : " " + element.Name;
            if (element is TextBlock)
                screen.AppendLine("text" + name + ": " + ((TextBlock)element).Text);
            else if (element is TextBox)
                screen.AppendLine("textbox" + name + ": " + ((TextBox)element).Text);
            else if (element is PasswordBox)
                screen.AppendLine("passwordbox" + name + ": " + new string('*', ((PasswordBox)element).Password.Length));
            else if (element is HtmlHost)
                screen.AppendLine("html" + name + ": " + (((HtmlHost)element).SourceHtml ?? "").Replace("\r", "").Replace("\n", " "));
            if (element is ButtonBase)
            {
                ButtonBase button = (ButtonBase)element;
                string content = button.Content is string ? " (" + button.Content + ")" : "";
                screen.AppendLine("button" + name + content + ": " + (button.IsEnabled ? "enabled" : "disabled"));
                return;
            }
            if (element is ItemsControl)
            {
                for (int i = 0; i < element.LogicalChildren.Count; i++)
                {
                    ContentControl item = (ContentControl)element.LogicalChildren[i];
                    string mark = item is ToggleButton ? (((ToggleButton)item).IsChecked == true ? "[x] " : "[ ] ") : "";
                    screen.AppendLine("item" + name + " " + (i + 1) + ": " + mark + item.Content);
                }
                return;
            }
            foreach (FrameworkElement child in element.LogicalChildren)
                Describe(child, screen);
        }
    }
}
