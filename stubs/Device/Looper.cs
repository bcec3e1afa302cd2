// Stand-in for the Android device (see README): the app's main thread. Like Android's main looper
// it runs one queued piece of work after another: the host's commands, MAUI's dispatches and
// timers, and the continuations of the app's awaits, which come back to it as on Android.
using System.Collections.Concurrent;
using Microsoft.Maui.Dispatching;

namespace Device;

sealed class Looper : SynchronizationContext, IDispatcher, IDispatcherProvider
{
    readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
    readonly Thread thread;
    readonly Func<bool> idle;

    int operations;

    /// <summary>crashed gets what the app's work throws; idle runs whenever the queue is empty,
    /// and says whether the app has not settled yet (it has been given more to do, or is still
    /// working).</summary>
    public Looper(Action<Exception> crashed, Func<bool> idle)
    {
        this.idle = idle;
        thread = new Thread(() =>
        {
            SetSynchronizationContext(this);
            foreach (var work in queue.GetConsumingEnumerable())
            {
                try
                {
                    work();
                }
                catch (Exception e)
                {
                    crashed(e);
                }
            }
        })
        { IsBackground = true, Name = "main" };
        thread.Start();
    }

    /// <summary>Whether an async void method that the main thread started (an event handler, a
    /// command) is still running.</summary>
    public bool Working => Operations > 0;

    /// <summary>How many of those are running.</summary>
    public int Operations => Volatile.Read(ref operations);

    public override void OperationStarted() => Interlocked.Increment(ref operations);

    public override void OperationCompleted() => Interlocked.Decrement(ref operations);

    /// <summary>Runs the work, then waits until the main thread has had nothing to do for a while
    /// and the app has settled (for 20 seconds at most), so what the work started (navigation,
    /// awaits) has ended, and gives back what then reads.</summary>
    public Task<T> RunAndSettle<T>(Action work, Func<T> read)
    {
        var done = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
        Post(_ => work(), null);
        Settle(DateTime.UtcNow.AddSeconds(20), () =>
        {
            try
            {
                done.TrySetResult(read());
            }
            catch (Exception e)
            {
                done.TrySetException(e);
            }
        });
        return done.Task;
    }

    void Settle(DateTime deadline, Action then)
    {
        Post(_ =>
        {
            if (queue.Count > 0)
            {
                Settle(deadline, then);
                return;
            }
            Task.Delay(150).ContinueWith(__ => Post(___ =>
            {
                if ((queue.Count > 0 || idle()) && DateTime.UtcNow < deadline)
                    Settle(deadline, then);
                else
                    then();
            }, null));
        }, null);
    }

    public override void Post(SendOrPostCallback d, object state) => queue.Add(() => d(state));

    public override void Send(SendOrPostCallback d, object state)
    {
        if (!IsDispatchRequired)
        {
            d(state);
            return;
        }
        using var done = new ManualResetEventSlim();
        Post(_ =>
        {
            try
            {
                d(state);
            }
            finally
            {
                done.Set();
            }
        }, null);
        done.Wait();
    }

    public bool IsDispatchRequired => Thread.CurrentThread != thread;

    public bool Dispatch(Action action)
    {
        Post(_ => action(), null);
        return true;
    }

    public bool DispatchDelayed(TimeSpan delay, Action action)
    {
        Task.Delay(delay).ContinueWith(_ => Dispatch(action));
        return true;
    }

    public IDispatcherTimer CreateTimer() => new Timer(this);

    public IDispatcher GetForCurrentThread() => IsDispatchRequired ? null : this;

    sealed class Timer : IDispatcherTimer
    {
        readonly Looper looper;
        System.Threading.Timer timer;

        public Timer(Looper looper)
        {
            this.looper = looper;
        }

        public TimeSpan Interval { get; set; }

        public bool IsRepeating { get; set; } = true;

        public bool IsRunning => timer != null;

        public event EventHandler Tick;

        public void Start()
        {
            Stop();
            timer = new System.Threading.Timer(_ => looper.Dispatch(() =>
            {
                if (!IsRepeating)
                    Stop();
                Tick?.Invoke(this, EventArgs.Empty);
            }), null, Interval, IsRepeating ? Interval : Timeout.InfiniteTimeSpan);
        }

        public void Stop()
        {
            timer?.Dispose();
            timer = null;
        }
    }
}
