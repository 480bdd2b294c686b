// Stand-in for Xamarin.Android's Mono.Android: the device side the host drives (not an Android API): UI loop, activity stack, windows, records.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.Content.Res;
using Android.Widget;

namespace Android.App
{
    // One UI loop (Handler/RunOnUiThread/View.Post/PostDelayed work, activity lifecycle), the activity stack, the shown
    // dialogs and popups, and the records the host prints: toasts, activities started/finished, device log lines, errors.
    public static class AndroidRuntimeHost
    {
        private static readonly object gate = new object();
        private static readonly ConcurrentQueue<Action> queue = new ConcurrentQueue<Action>();
        private static readonly List<(long Due, long Seq, Action Action)> delayed = new List<(long, long, Action)>();
        private static readonly AutoResetEvent wake = new AutoResetEvent(false);
        private static readonly Stopwatch clock = Stopwatch.StartNew();
        private static readonly TrackingScheduler scheduler = new TrackingScheduler();
        private static readonly UiSynchronizationContext syncContext = new UiSynchronizationContext();
        private static readonly List<Activity> stack = new List<Activity>();
        private static readonly List<Java.Lang.Object> windows = new List<Java.Lang.Object>();
        private static readonly List<Dialog> shownDialogs = new List<Dialog>();
        private static readonly List<string> toasts = new List<string>(), deviceLog = new List<string>(), events = new List<string>();
        private static readonly List<Exception> errors = new List<Exception>();
        private static long clockOffset, seq;
        private static int backgroundThreads;
        private static Thread uiThread;

        /// <summary>The app's assembly (its Resource class and view classes are looked up there).</summary>
        public static Assembly AppAssembly { get; private set; }
        /// <summary>Folder of the app's dll: holds Resources/ and Properties/AndroidManifest.xml.</summary>
        public static string AppDirectory { get; private set; }
        /// <summary>The device's files (shared_prefs/, sdcard/, databases): set by the host.</summary>
        public static string DataDirectory { get; set; } = Path.Combine(Path.GetTempPath(), "android-device-data");
        public static Application Application { get; private set; } = new Application();
        /// <summary>What the camera scanner reads next (the host's scan command).</summary>
        public static ConcurrentQueue<string> ScanQueue { get; } = new ConcurrentQueue<string>();
        /// <summary>Delayed work due within this many ms counts as part of the current step (the clock skips ahead to it).</summary>
        public static int AutoAdvanceMs { get; set; } = 5000;

        /// <summary>Loads the app (its Resource class, Resources/ folder, manifest) and forgets the previous run.</summary>
        public static void Init(Assembly app, string dataDirectory = null, string appDirectory = null)
        {
            lock (gate)
            {
                while (queue.TryDequeue(out _)) { }
                delayed.Clear(); stack.Clear(); windows.Clear(); shownDialogs.Clear();
                toasts.Clear(); deviceLog.Clear(); events.Clear(); errors.Clear();
                while (ScanQueue.TryDequeue(out _)) { }
            }
            AppAssembly = app;
            AppDirectory = appDirectory ?? (app != null ? Path.GetDirectoryName(app.Location) : AppContext.BaseDirectory);
            if (dataDirectory != null) DataDirectory = Path.GetFullPath(dataDirectory);
            Directory.CreateDirectory(DataDirectory);
            SharedPreferences.Reset();
            Android.Views.LayoutInflater.Reset();
            AppResources.Load(app, AppDirectory);
            Application = new Application();
        }

        // ---------------- records

        public static IReadOnlyList<string> Toasts { get { lock (gate) return toasts.ToList(); } }
        public static IReadOnlyList<string> DeviceLog { get { lock (gate) return deviceLog.ToList(); } }
        /// <summary>Every dialog shown so far, oldest first.</summary>
        public static IReadOnlyList<Dialog> ShownDialogs { get { lock (gate) return shownDialogs.ToList(); } }
        /// <summary>Exceptions the app let escape on the loop or on its threads (the app would have crashed).</summary>
        public static IReadOnlyList<Exception> Errors { get { lock (gate) return errors.ToList(); } }

        /// <summary>A device log line (sounds played, printer calls, logcat): recorded and reported as an event.</summary>
        public static void Log(string line) { lock (gate) { deviceLog.Add(line); events.Add("device: " + line); } }

        internal static void RecordToast(string text) { lock (gate) { toasts.Add(text); events.Add("toast: " + text); } }
        private static void Event(string line) { lock (gate) events.Add(line); }

        /// <summary>Lines since the last call: "toast: ...", "start: X", "finish: X", "intent: ...", "device: ...", "error: ...".</summary>
        public static List<string> TakeEvents() { lock (gate) { var e = events.ToList(); events.Clear(); return e; } }

        internal static void ReportError(Exception e)
        {
            if (e is AggregateException a && a.InnerExceptions.Count == 1) e = a.InnerException;
            if (e is TargetInvocationException t && t.InnerException != null) e = t.InnerException;
            string at = e.StackTrace?.Split('\n').Select(l => l.Trim()).FirstOrDefault(l => l.Length > 0) ?? "";
            lock (gate) { errors.Add(e); events.Add("error: " + e.GetType().Name + ": " + e.Message + " " + at); }
        }

        // ---------------- the loop

        public static void Post(Action action) { queue.Enqueue(action); wake.Set(); }

        internal static void PostDelayed(Action action, long delayMillis)
        {
            lock (gate) delayed.Add((Now + Math.Max(0, delayMillis), seq++, action));
            wake.Set();
        }

        internal static long Now => clock.ElapsedMilliseconds + Interlocked.Read(ref clockOffset);

        /// <summary>Moves the loop's clock on: delayed work falls due sooner.</summary>
        private static void AdvanceClock(long ms) => Interlocked.Add(ref clockOffset, ms);

        internal static bool OnUiThread => Thread.CurrentThread == uiThread;

        internal static void RunOnUiThread(Action action) { if (OnUiThread) action(); else Post(action); }

        // a Java thread of the app: counted until it ends, so RunUntilIdle waits for it
        internal static void StartBackgroundThread(Action run, string name)
        {
            Interlocked.Increment(ref backgroundThreads);
            new Thread(() =>
            {
                try { run(); }
                catch (Exception e) { ReportError(e); }
                finally { Interlocked.Decrement(ref backgroundThreads); wake.Set(); }
            }) { IsBackground = true, Name = name }.Start();
        }

        /// <summary>
        /// Runs queued and due work on the calling thread (the UI thread) until the app is idle: nothing queued, delayed
        /// work due within AutoAdvanceMs done (the clock skips ahead to it), app threads and tasks finished, and a short quiet
        /// time passed. Returns false if still busy after timeoutMs.
        /// </summary>
        public static bool RunUntilIdle(int timeoutMs = 30000)
        {
            uiThread = Thread.CurrentThread;
            var previous = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(syncContext);
            try
            {
                var sw = Stopwatch.StartNew();
                long quietSince = -1, advanced = 0;
                int baseline = BusyWorkers();   // pool threads busy with things other than the app (the caller, a test runner)
                while (true)
                {
                    if (RunOne()) { quietSince = -1; continue; }
                    if (!Busy(baseline))
                    {
                        long next;
                        lock (gate) next = delayed.Count > 0 ? delayed.Min(d => d.Due) : long.MaxValue;
                        long wait = next - Now;
                        if (next != long.MaxValue && advanced + wait <= AutoAdvanceMs)
                        {
                            if (wait > 0) { AdvanceClock(wait); advanced += wait; }
                            continue;
                        }
                        if (quietSince < 0) quietSince = sw.ElapsedMilliseconds;
                        else if (sw.ElapsedMilliseconds - quietSince >= 25) return true;
                    }
                    else quietSince = -1;
                    if (sw.ElapsedMilliseconds > timeoutMs) return false;
                    wake.WaitOne(2);
                }
            }
            finally { SynchronizationContext.SetSynchronizationContext(previous); }
        }

        private static bool RunOne()
        {
            Action action = null;
            if (!queue.TryDequeue(out action))
                lock (gate)
                {
                    long now = Now;
                    var due = delayed.Where(d => d.Due <= now).OrderBy(d => d.Due).ThenBy(d => d.Seq).FirstOrDefault();
                    if (due.Action == null) return false;
                    delayed.Remove(due);
                    action = due.Action;
                }
            Execute(action);
            return true;
        }

        // UI work runs as a task on the tracking scheduler, so Task.Factory.StartNew/ContinueWith inside it are tracked
        private static void Execute(Action action)
        {
            var task = new Task(action);
            task.RunSynchronously(scheduler);
            if (task.Exception != null) ReportError(task.Exception);
        }

        // busy: tracked tasks or app threads running, or pool work queued or running (Task.Run and what it blocks on)
        private static bool Busy(int baseline) =>
            scheduler.Pending > 0 || Volatile.Read(ref backgroundThreads) > 0 || ThreadPool.PendingWorkItemCount > 0 || BusyWorkers() > baseline;

        private static int BusyWorkers()
        {
            ThreadPool.GetMaxThreads(out int max, out _);
            ThreadPool.GetAvailableThreads(out int available, out _);
            return max - available;
        }

        private sealed class TrackingScheduler : TaskScheduler
        {
            private int pending;
            public int Pending => Volatile.Read(ref pending);

            protected override void QueueTask(Task task)
            {
                Interlocked.Increment(ref pending);
                if ((task.CreationOptions & TaskCreationOptions.LongRunning) != 0)
                    new Thread(() => Run(task)) { IsBackground = true }.Start();
                else
                    ThreadPool.UnsafeQueueUserWorkItem(_ => Run(task), null);
            }

            private void Run(Task task)
            {
                try { TryExecuteTask(task); }
                finally { Interlocked.Decrement(ref pending); wake.Set(); }
            }

            protected override bool TryExecuteTaskInline(Task task, bool taskWasPreviouslyQueued) => !taskWasPreviouslyQueued && TryExecuteTask(task);
            protected override IEnumerable<Task> GetScheduledTasks() => Array.Empty<Task>();
        }

        // await on the UI thread comes back to the loop, as with Xamarin's main-thread context
        private sealed class UiSynchronizationContext : SynchronizationContext
        {
            public override void Post(SendOrPostCallback d, object state) => AndroidRuntimeHost.Post(() => d(state));
            public override void Send(SendOrPostCallback d, object state)
            {
                if (OnUiThread) { d(state); return; }
                using var done = new ManualResetEventSlim();
                AndroidRuntimeHost.Post(() => { try { d(state); } finally { done.Set(); } });
                done.Wait();
            }
            public override SynchronizationContext CreateCopy() => this;
        }

        // ---------------- activities

        /// <summary>The running activities, bottom first.</summary>
        public static IReadOnlyList<Activity> Activities { get { lock (gate) return stack.ToList(); } }
        public static Activity CurrentActivity { get { lock (gate) return stack.LastOrDefault(a => !a.Finishing) ?? stack.LastOrDefault(); } }

        /// <summary>Starts an activity as the launcher does (on the loop: run RunUntilIdle after).</summary>
        public static void Launch(Type activityType) => StartActivity(Application, new Intent(Application, activityType), -1);

        public static string Label(Activity activity) =>
            activity.GetType().GetCustomAttribute<ActivityAttribute>()?.Label is string l && l.Length > 0 ? AppResources.ResolveText(l) : activity.GetType().Name;

        internal static void StartActivity(Context from, Intent intent, int requestCode)
        {
            if (intent?.Component == null)
            {
                Event("intent: " + intent + " (no activity on this device handles it)");
                return;
            }
            var caller = from as Activity;
            Post(() =>
            {
                var activity = (Activity)Activator.CreateInstance(intent.Component, true);
                activity.Intent = intent;
                activity.Caller = caller;
                activity.RequestCode = requestCode;
                var previous = CurrentActivity;
                previous?.PerformPause();
                lock (gate) stack.Add(activity);
                Event("start: " + activity.GetType().Name + (requestCode >= 0 ? " (for result " + requestCode + ")" : ""));
                try { activity.PerformCreate(); }
                finally
                {
                    if (previous != null && !previous.Finishing && previous.GetType().GetCustomAttribute<ActivityAttribute>()?.NoHistory == true) previous.Finish();
                }
            });
        }

        internal static void FinishActivity(Activity activity) => Post(() =>
        {
            bool wasTop;
            lock (gate)
            {
                wasTop = stack.LastOrDefault() == activity;
                if (!stack.Remove(activity)) return;
                windows.RemoveAll(w => WindowOwner(w) == activity);
            }
            activity.PerformPause();
            Event("finish: " + activity.GetType().Name + (activity.RequestCode >= 0 ? " (result " + activity.FinishResult.Code + ")" : ""));
            var caller = activity.Caller;
            bool callerAlive;
            lock (gate) callerAlive = caller != null && stack.Contains(caller);
            if (activity.RequestCode >= 0 && callerAlive) caller.PerformResult(activity.RequestCode, activity.FinishResult.Code, activity.FinishResult.Data);
            var top = CurrentActivity;
            if (wasTop && top != null && !top.Resumed && !top.Finishing) top.PerformRestart();
            activity.PerformDestroy();
            if (CurrentActivity == null) Event("app: no activity left");
        });

        // ---------------- windows: dialogs and popups over the activities

        private static Activity WindowOwner(Java.Lang.Object w) => w is Dialog d ? d.Owner : (w as PopupWindow)?.Owner;

        /// <summary>Shown dialogs and popups of the current activity (or of no activity), oldest first; the last is on top.</summary>
        public static IReadOnlyList<Java.Lang.Object> Windows
        {
            get
            {
                var current = CurrentActivity;
                lock (gate) return windows.Where(w => WindowOwner(w) == null || WindowOwner(w) == current).ToList();
            }
        }

        internal static void ShowWindow(Java.Lang.Object window)
        {
            lock (gate)
            {
                windows.Remove(window);
                windows.Add(window);
                if (window is Dialog d && !shownDialogs.Contains(d)) shownDialogs.Add(d);
            }
        }

        internal static void HideWindow(Java.Lang.Object window) { lock (gate) windows.Remove(window); }

        /// <summary>Name of a resource id (app's Resource class or the framework's), or null.</summary>
        public static string ResourceName(int id) => AppResources.IdName(id);
    }
}
