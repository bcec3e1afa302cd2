using Microsoft.Maui.Dispatching;

namespace Pelralix.Mobile.CALVIREL.Tests;

// Runs what is dispatched at once, on the calling thread.
sealed class ImmediateDispatcher : IDispatcherProvider, IDispatcher
{
    public bool IsDispatchRequired => false;
    public IDispatcher GetForCurrentThread() => this;
    public bool Dispatch(Action action) { action(); return true; }
    public bool DispatchDelayed(TimeSpan delay, Action action) { action(); return true; }
    public IDispatcherTimer CreateTimer() => throw new NotSupportedException();
}
