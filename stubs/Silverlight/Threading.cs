// Stand-in for Silverlight's runtime (System.Windows.Threading): one dispatcher queue, run by the
// host on one thread, with the timers that fire on it and a SynchronizationContext that posts to
// it. An exception that escapes queued work goes to Application.UnhandledException, and is
// thrown on when that leaves it unhandled.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace System.Windows.Threading
{
    public class Dispatcher
    {
        private Queue<Action> queue = new Queue<Action>();
        private List<DispatcherTimer> timers = new List<DispatcherTimer>();
        private bool shutdown;

        /// <summary>
        /// Both BeginInvoke overloads return nothing here, where Silverlight's return a
        /// DispatcherOperation.
        /// </summary>
        public void BeginInvoke(Action a)
        {
            lock (this.queue)
            {
                this.queue.Enqueue(a);
                Monitor.Pulse(this.queue);
            }
        }

        public void BeginInvoke(Delegate d, params object[] args)
        {
            this.BeginInvoke(() => d.DynamicInvoke(args));
        }

        /// <summary>
        /// Runs queued work and due timers on the calling thread until Shutdown.
        /// </summary>
        internal void Run()
        {
            SynchronizationContext.SetSynchronizationContext(new DispatcherSynchronizationContext(this));
            Action work;
            while ((work = this.Take()) != null)
            {
                try
                {
                    work();
                }
                catch (Exception e)
                {
                    if (Application.Current == null || !Application.Current.OnUnhandledException(e))
                        throw;
                }
            }
        }

        internal void Shutdown()
        {
            lock (this.queue)
            {
                this.shutdown = true;
                Monitor.Pulse(this.queue);
            }
        }

        internal void Start(DispatcherTimer timer)
        {
            lock (this.queue)
            {
                timer.Due = DateTime.UtcNow + timer.Interval;
                this.timers.Add(timer);
                Monitor.Pulse(this.queue);
            }
        }

        internal void Stop(DispatcherTimer timer)
        {
            lock (this.queue)
            {
                this.timers.Remove(timer);
            }
        }

        /// <summary>
        /// The next queued work, else the tick of the first due timer; waits for either.
        /// </summary>
        private Action Take()
        {
            lock (this.queue)
            {
                while (!this.shutdown)
                {
                    if (this.queue.Count > 0)
                        return this.queue.Dequeue();
                    DispatcherTimer timer = this.timers.OrderBy(t => t.Due).FirstOrDefault();
                    if (timer == null)
                    {
                        Monitor.Wait(this.queue);
                    }
                    else if (timer.Due <= DateTime.UtcNow)
                    {
                        timer.Due = DateTime.UtcNow + timer.Interval;
                        return timer.OnTick;
                    }
                    else
                    {
                        Monitor.Wait(this.queue, timer.Due - DateTime.UtcNow);
                    }
                }
                return null;
            }
        }
    }

    public class DispatcherTimer
    {
        private TimeSpan interval;
        private DateTime due;

        public TimeSpan Interval
        {
            get { return this.interval; }
            set { this.interval = value; }
        }

        internal DateTime Due
        {
            get { return this.due; }
            set { this.due = value; }
        }

        public event EventHandler Tick;

        public void Start()
        {
            Deployment.Current.Dispatcher.Start(this);
        }

        public void Stop()
        {
            Deployment.Current.Dispatcher.Stop(this);
        }

        internal void OnTick()
        {
            if (this.Tick != null)
                this.Tick(this, EventArgs.Empty);
        }
    }

    internal class DispatcherSynchronizationContext : SynchronizationContext
    {
        private Dispatcher dispatcher;

        internal DispatcherSynchronizationContext(Dispatcher dispatcher)
        {
            this.dispatcher = dispatcher;
        }

        public override void Post(SendOrPostCallback d, object state)
        {
            this.dispatcher.BeginInvoke(() => d(state));
        }
    }
}
