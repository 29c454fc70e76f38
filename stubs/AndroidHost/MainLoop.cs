// Stands in for Android's main (UI) thread Looper and MAUI's Android dispatcher / MainThread.
using System.Collections.Concurrent;
using System.Reflection;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Dispatching;

namespace AndroidHost;

public sealed class MainLoop : SynchronizationContext, IDispatcher, IDispatcherProvider
{
    readonly BlockingCollection<Action> _queue = new();
    Thread? _thread;

    public static MainLoop Main { get; } = new();

    public bool IsMainThread => Thread.CurrentThread == _thread;
    public bool IsDispatchRequired => !IsMainThread;

    /// <summary>Starts the main thread once (sets the dispatcher, MainThread and its SynchronizationContext) and runs queued work on it.</summary>
    public static MainLoop Start()
    {
        lock (Main)
        {
            if (Main._thread != null) return Main;
            Main._thread = new Thread(Main.Run) { Name = "main", IsBackground = true };
            DispatcherProvider.SetCurrent(Main);
            typeof(MainThread).GetMethod("SetCustomImplementation", BindingFlags.Static | BindingFlags.NonPublic)!
                .Invoke(null, [new Func<bool>(() => Main.IsMainThread), new Action<Action>(a => Main.Dispatch(a))]);
            Main._thread.Start();
            return Main;
        }
    }

    void Run()
    {
        SetSynchronizationContext(this);
        foreach (var action in _queue.GetConsumingEnumerable())
        {
            try { action(); }
            catch (Exception e) { Console.Error.WriteLine($"E/AndroidRuntime: {e}"); }
        }
    }


    public bool Dispatch(Action action) { _queue.Add(action); return true; }
    public bool DispatchDelayed(TimeSpan delay, Action action) { Task.Delay(delay).ContinueWith(_ => Dispatch(action)); return true; }
    public IDispatcherTimer CreateTimer() => new Timer(this);
    public IDispatcher? GetForCurrentThread() => IsMainThread ? this : null;
    public override void Post(SendOrPostCallback d, object? state) => Dispatch(() => d(state));
    public override void Send(SendOrPostCallback d, object? state)
    {
        if (IsMainThread) d(state);
        else this.DispatchAsync(() => d(state)).Wait();
    }

    sealed class Timer(MainLoop loop) : IDispatcherTimer
    {
        System.Threading.Timer? _timer;
        public TimeSpan Interval { get; set; }
        public bool IsRepeating { get; set; } = true;
        public bool IsRunning => _timer != null;
        public event EventHandler? Tick;
        public void Start()
        {
            Stop();
            _timer = new System.Threading.Timer(_ => loop.Dispatch(() =>
            {
                if (!IsRunning) return;
                if (!IsRepeating) Stop();
                Tick?.Invoke(this, EventArgs.Empty);
            }), null, Interval, IsRepeating ? Interval : Timeout.InfiniteTimeSpan);
        }
        public void Stop() { _timer?.Dispose(); _timer = null; }
    }
}
