// Stand-in for the Android platform (see README): a task that Java runs; Run calls the action.
using Android.Runtime;

namespace Java.Lang;

[Register("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
public interface IRunnable : IJavaObject
{
    void Run();
}

public sealed class Runnable : Object, IRunnable
{
    readonly Action handler;

    public Runnable(Action handler)
    {
        this.handler = handler;
    }

    public void Run() => handler?.Invoke();
}
