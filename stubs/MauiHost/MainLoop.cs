// Part of the stand-in for the MAUI platform that starts the app (see Program.cs).
using System.Collections.Concurrent;
using Microsoft.Maui.Dispatching;

namespace MauiHost;

/// <summary>
/// The platform's UI thread: one thread that runs queued work in order. Its synchronization
/// context counts the app's async void handlers still running, so the host knows when a step is done.
/// </summary>
public sealed class MainLoop : SynchronizationContext
{
    private readonly BlockingCollection<Action> _queue = new();
    private Thread _thread;
    private int _running;
    private int _asyncOperations;

    public bool IsMainThread => Thread.CurrentThread == _thread;
    public int AsyncOperations => Volatile.Read(ref _asyncOperations);
    public bool IsIdle => _queue.Count == 0 && Volatile.Read(ref _running) == 0;

    public override void Post(SendOrPostCallback d, object state) => Enqueue(() => d(state));
    public override void Send(SendOrPostCallback d, object state)
    {
        if (IsMainThread) { d(state); return; }
        Invoke(() => d(state)).Wait();
    }
    public override void OperationStarted() => Interlocked.Increment(ref _asyncOperations);
    public override void OperationCompleted() => Interlocked.Decrement(ref _asyncOperations);
    /// <summary>
    /// Hands out this same instance, where the base SynchronizationContext.CreateCopy returns a new
    /// plain context.
    /// </summary>
    public override SynchronizationContext CreateCopy() => this;

    public void Enqueue(Action action)
    {
        if (!_queue.IsAddingCompleted)
            _queue.Add(action);
    }

    /// <summary>Runs the function on the UI thread and hands back its result.</summary>
    public Task<T> Invoke<T>(Func<T> func)
    {
        var tcs = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
        Enqueue(() =>
        {
            try { tcs.SetResult(func()); }
            catch (Exception ex) { tcs.SetException(ex); }
        });
        return tcs.Task;
    }

    public Task Invoke(Action action) => Invoke(() => { action(); return true; });

    public void Run()
    {
        _thread = Thread.CurrentThread;
        SetSynchronizationContext(this);
        foreach (var action in _queue.GetConsumingEnumerable())
        {
            Interlocked.Increment(ref _running);
            try { action(); }
            catch (Exception ex) { Console.WriteLine($"[host] unhandled exception on the UI thread: {ex}"); }
            finally { Interlocked.Decrement(ref _running); }
        }
    }

    public void Stop() => _queue.CompleteAdding();
}

/// <summary>The MAUI dispatcher of the UI thread.</summary>
public sealed class LoopDispatcher : IDispatcher, IDispatcherProvider
{
    private readonly MainLoop _loop;
    public LoopDispatcher(MainLoop loop) => _loop = loop;

    public bool IsDispatchRequired => !_loop.IsMainThread;
    public bool Dispatch(Action action) { _loop.Enqueue(action); return true; }
    public bool DispatchDelayed(TimeSpan delay, Action action)
    {
        _ = Task.Delay(delay).ContinueWith(_ => _loop.Enqueue(action));
        return true;
    }
    public IDispatcherTimer CreateTimer() => new LoopTimer(_loop);
    /// <summary>
    /// Returns this dispatcher on every thread, where MAUI's provider gives null on a thread that
    /// has no dispatcher.
    /// </summary>
    public IDispatcher GetForCurrentThread() => this;

    private sealed class LoopTimer : IDispatcherTimer
    {
        private readonly MainLoop _loop;
        private Timer _timer;
        public LoopTimer(MainLoop loop) => _loop = loop;
        public TimeSpan Interval { get; set; }
        public bool IsRepeating { get; set; } = true;
        public bool IsRunning => _timer != null;
        public event EventHandler Tick;
        public void Start()
        {
            Stop();
            _timer = new Timer(_ => _loop.Enqueue(() =>
            {
                if (!IsRepeating) Stop();
                Tick?.Invoke(this, EventArgs.Empty);
            }), null, Interval, IsRepeating ? Interval : Timeout.InfiniteTimeSpan);
        }
        public void Stop()
        {
            _timer?.Dispose();
            _timer = null;
        }
    }
}
