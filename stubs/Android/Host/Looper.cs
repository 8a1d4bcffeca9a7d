// Stand-in for the Android host: the main (UI) thread with its message queue and SynchronizationContext.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace Android.Host
{
    sealed class Looper : SynchronizationContext
    {
        internal const string Name = "AndroidMain";
        readonly Queue<Action> queue = new Queue<Action>();
        internal readonly Thread thread;
        internal string tid;
        bool busy;
        internal int ops;

        internal Looper()
        {
            thread = new Thread(Loop) { IsBackground = true, Name = Name };
            thread.Start();
        }

        internal void Enqueue(Action a)
        {
            lock (queue) { queue.Enqueue(a); Monitor.Pulse(queue); }
        }

        public override void Post(SendOrPostCallback d, object state) => Enqueue(() => d(state));

        public override void Send(SendOrPostCallback d, object state)
        {
            if (Thread.CurrentThread == thread) { d(state); return; }
            using var done = new ManualResetEventSlim();
            Enqueue(() => { try { d(state); } finally { done.Set(); } });
            done.Wait();
        }

        // async void methods started on the UI thread count as pending work until they end
        public override void OperationStarted() => Interlocked.Increment(ref ops);
        public override void OperationCompleted() => Interlocked.Decrement(ref ops);

        internal bool Idle
        {
            get { lock (queue) return queue.Count == 0 && !busy && Volatile.Read(ref ops) <= 0; }
        }

        void Loop()
        {
            SetSynchronizationContext(this);
            try { tid = Path.GetFileName(new DirectoryInfo("/proc/thread-self").ResolveLinkTarget(false)?.FullName); } catch (Exception) { }
            while (true)
            {
                Action a;
                lock (queue)
                {
                    while (queue.Count == 0) Monitor.Wait(queue);
                    a = queue.Dequeue();
                    busy = true;
                }
                try { a(); }
                catch (Exception e)
                {
                    // Android would end the app here; the device reports it and goes on
                    Device.Print("[crash] " + e.GetType().Name + ": " + e.Message);
                    Console.Error.WriteLine(e);
                }
                finally { lock (queue) busy = false; }
            }
        }

        // App worker threads inherit the UI thread's name; busy while running or in a timed wait.
        internal bool WorkersBusy()
        {
            if (tid == null) return false;
            foreach (var d in Directory.GetDirectories("/proc/self/task"))
            {
                try
                {
                    if (Path.GetFileName(d) == tid || File.ReadAllText(d + "/comm").Trim() != Name) continue;
                    var st = File.ReadAllText(d + "/stat");
                    if (st[st.LastIndexOf(')') + 2] == 'R') return true;
                    var sc = File.ReadAllText(d + "/syscall").Trim().Split(' ');
                    // futex wait without timeout: blocked until someone else acts
                    if (!(sc[0] == "202" && sc.Length > 4 && sc[4] == "0x0")) return true;
                }
                catch (IOException) { }
            }
            return false;
        }
    }
}
