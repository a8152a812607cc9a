// Stand-in for Xamarin.Forms' Android platform and for the device's part in running the app:
// the platform services Xamarin.Forms asks for, the main loop, and the launcher. Nothing is
// drawn: each page shown, alert and action sheet is printed on standard output instead.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.OS;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms
{
    public static class Forms
    {
        public static void Init(Activity activity, Bundle bundle)
        {
            Device.PlatformServices = new Platform.Android.PlatformServices();
            Device.SetIdiom(TargetIdiom.Phone);
            DependencyService.Register<ISystemResourcesProvider, Platform.Android.SystemResources>();
        }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    public class FormsAppCompatActivity : Activity
    {
        static FormsAppCompatActivity running;

        /// <summary>
        /// Shows the application's main page, and each page it shows later. Alerts are answered
        /// with their accept button; an action sheet with a line read from standard input, or
        /// with its cancel button at the end of input.
        /// </summary>
        protected void LoadApplication(Application application)
        {
            Application.SetCurrentApplication(application);
            // A new start replaces the activity shown before, as if that one had been destroyed.
            if (running != null)
            {
                MessagingCenter.Unsubscribe<Page, AlertArguments>(running, Page.AlertSignalName);
                MessagingCenter.Unsubscribe<Page, ActionSheetArguments>(running, Page.ActionSheetSignalName);
            }
            running = this;
            MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (page, alert) =>
            {
                Console.WriteLine("alert: " + alert.Title + ": " + alert.Message + " [" + (alert.Accept ?? alert.Cancel) + "]");
                alert.SetResult(true);
            });
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(this, Page.ActionSheetSignalName, (page, sheet) =>
            {
                Console.WriteLine("action sheet: " + sheet.Title + ": " + string.Join(" | ", sheet.Buttons) + " [" + sheet.Cancel + "]");
                string line = Console.In.ReadLine();
                string answer = line == null ? sheet.Cancel : line.Trim();
                Console.WriteLine("answered: " + answer);
                sheet.SetResult(answer);
            });
            application.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == nameof(Application.MainPage))
                {
                    Show(application.MainPage);
                }
            };
            Show(application.MainPage);
        }

        static void Show(Page page)
        {
            page.IsPlatformEnabled = true;
            if (page is NavigationPage navigation)
            {
                navigation.Pushed += (sender, e) => Show(e.Page);
                navigation.Popped += (sender, e) => Show(navigation.CurrentPage);
                Show(navigation.CurrentPage);
                return;
            }
            Console.WriteLine("page: " + page.GetType().Name + (string.IsNullOrEmpty(page.Title) ? "" : " \"" + page.Title + "\""));
        }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    /// <summary>
    /// The device's main thread: runs what is posted to it and the timers, and the continuations
    /// of what was awaited on it, until nothing is left to run or awaited.
    /// </summary>
    public sealed class MainLoop : SynchronizationContext
    {
        static readonly object gate = new object();
        static readonly Queue<Action> queue = new Queue<Action>();
        static readonly List<(DateTime due, TimeSpan interval, Func<bool> callback)> timers = new List<(DateTime, TimeSpan, Func<bool>)>();
        static readonly MainLoop instance = new MainLoop();
        static int operations;
        static Thread thread;

        public static bool IsMainThread { get { return Thread.CurrentThread == thread; } }

        public static void Post(Action action)
        {
            lock (gate)
            {
                queue.Enqueue(action);
                Monitor.PulseAll(gate);
            }
        }

        public static void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            lock (gate)
            {
                timers.Add((DateTime.UtcNow + interval, interval, callback));
                Monitor.PulseAll(gate);
            }
        }

        public override void Post(SendOrPostCallback d, object state) { Post(() => d(state)); }

        public override void Send(SendOrPostCallback d, object state)
        {
            if (IsMainThread)
            {
                d(state);
                return;
            }
            var done = new TaskCompletionSource<bool>();
            Post(() => { d(state); done.SetResult(true); });
            done.Task.Wait();
        }

        public override SynchronizationContext CreateCopy() { return this; }

        // An async void method started on the main thread counts until it ends.
        public override void OperationStarted() { lock (gate) { operations++; } }

        public override void OperationCompleted()
        {
            lock (gate)
            {
                operations--;
                Monitor.PulseAll(gate);
            }
        }

        /// <summary>
        /// Runs the action on the main thread, then everything that follows from it.
        /// </summary>
        public static void Run(Action action)
        {
            SynchronizationContext previous = Current;
            thread = Thread.CurrentThread;
            SetSynchronizationContext(instance);
            try
            {
                Post(action);
                Action next;
                while ((next = Next()) != null)
                {
                    next();
                }
            }
            finally
            {
                SetSynchronizationContext(previous);
            }
        }

        static Action Next()
        {
            lock (gate)
            {
                while (true)
                {
                    if (queue.Count > 0)
                    {
                        return queue.Dequeue();
                    }
                    if (timers.Count == 0 && operations == 0)
                    {
                        return null;
                    }
                    DateTime now = DateTime.UtcNow;
                    var timer = timers.OrderBy(t => t.due).FirstOrDefault();
                    if (timers.Count > 0 && timer.due <= now)
                    {
                        timers.Remove(timer);
                        return () =>
                        {
                            if (timer.callback())
                            {
                                StartTimer(timer.interval, timer.callback);
                            }
                        };
                    }
                    Monitor.Wait(gate, timers.Count > 0 ? timer.due - now : TimeSpan.FromMilliseconds(100));
                }
            }
        }
    }

    /// <summary>
    /// What the device does when the app's icon is tapped: it creates the main launcher activity
    /// and calls its OnCreate on the main thread.
    /// </summary>
    public static class Launcher
    {
        public static Activity Start(Assembly app)
        {
            // An app's Personal folder always exists on a device; this runtime gives it as
            // $HOME/Documents only once that folder exists.
            Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Documents"));
            Type main = app.GetTypes().Single(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            Activity activity = (Activity)Activator.CreateInstance(main);
            MainLoop.Run(() => activity.Create(new Bundle()));
            return activity;
        }
    }

    class PlatformServices : IPlatformServices
    {
        static readonly HttpClient http = new HttpClient();

        public bool IsInvokeRequired { get { return !MainLoop.IsMainThread; } }
        public OSAppTheme RequestedTheme { get { return OSAppTheme.Light; } }
        public string RuntimePlatform { get { return Device.Android; } }

        public void BeginInvokeOnMainThread(Action action) { MainLoop.Post(action); }
        public Ticker CreateTicker() { return new NoTicker(); }
        public Assembly[] GetAssemblies() { return AppDomain.CurrentDomain.GetAssemblies(); }
        public string GetHash(string input) { return GetMD5Hash(input); }
        public string GetMD5Hash(string input) { return Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(input))); }
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) { return size == NamedSize.Large ? 22 : size == NamedSize.Medium ? 18 : 14; }
        public Color GetNamedColor(string name) { return Color.Default; }
        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) { return http.GetStreamAsync(uri, cancellationToken); }
        public IIsolatedStorageFile GetUserStoreForApplication() { throw new NotSupportedException(); }
        public void OpenUriAction(Uri uri) { Console.WriteLine("open: " + uri); }
        public void StartTimer(TimeSpan interval, Func<bool> callback) { MainLoop.StartTimer(interval, callback); }
        public void QuitApplication() { }
        /// <summary>No renderer measures anything here.</summary>
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) { return new SizeRequest(Size.Zero); }
    }

    /// <summary>Animations need a display's frame clock; there is none.</summary>
    class NoTicker : Ticker
    {
        protected override void EnableTimer() { }
        protected override void DisableTimer() { }
    }

    class SystemResources : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources() { return new ResourceDictionary(); }
    }
}
