// Stand-in for the device's UI thread: a queue of work run on the thread that pumps it, as the
// app's dispatcher and its awaits expect. RunUntilIdle runs work until no async handler of the
// app is still going and nothing more arrives.
using System.Collections.Concurrent;
using Microsoft.Maui.Dispatching;

namespace ZalbeTro.Host;

public class MainLoop : SynchronizationContext, IDispatcher, IDispatcherProvider
{
    public static MainLoop Current { get; private set; }
    readonly BlockingCollection<(SendOrPostCallback work, object state)> queue = new();
    int running;

    public MainLoop()
    {
        Current = this;
        SetSynchronizationContext(this);
        DispatcherProvider.SetCurrent(this);
    }

    public Action<Exception> OnError;
    /// <summary>True while the app waits on the user (a dialog): the loop is idle then too.</summary>
    public Func<bool> Waiting;

    public override void Post(SendOrPostCallback d, object state) => queue.Add((d, state));
    public override void Send(SendOrPostCallback d, object state) => d(state);
    public override void OperationStarted() => Interlocked.Increment(ref running);
    public override void OperationCompleted() => Interlocked.Decrement(ref running);

    /// <summary>Runs queued work until the app's handlers are done, or until the timeout.</summary>
    public void RunUntilIdle(int timeoutMs = 15000)
    {
        var deadline = DateTime.UtcNow.AddMilliseconds(timeoutMs);
        while (DateTime.UtcNow < deadline)
        {
            if (queue.TryTake(out var item, running > 0 ? 50 : 20)) Run(item);
            else if (Volatile.Read(ref running) <= 0 || Waiting?.Invoke() == true) return;
        }
    }

    void Run((SendOrPostCallback work, object state) item)
    {
        try { item.work(item.state); }
        catch (Exception e) { OnError?.Invoke(e); }
    }

    // The app's dispatcher: the same queue.
    public bool IsDispatchRequired => SynchronizationContext.Current != this;
    public bool Dispatch(Action action) { Post(_ => action(), null); return true; }
    public bool DispatchDelayed(TimeSpan delay, Action action)
    {
        Task.Delay(delay).ContinueWith(_ => Dispatch(action));
        return true;
    }
    public IDispatcherTimer CreateTimer() => throw new NotSupportedException("no timers on the host");
    public IDispatcher GetForCurrentThread() => this;
}
