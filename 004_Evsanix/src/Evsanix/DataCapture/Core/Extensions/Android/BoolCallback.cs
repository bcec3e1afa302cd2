/*
 * Adapts a Java ICallback into a managed Action<bool>.
 */
namespace Evsanix.DataCapture.Core.Extensions.Android;

using Evsanix.DataCapture.Core.Common.Async.Platform.Android;
using Java.Lang;

public class BoolCallback : Java.Lang.Object, ICallback
{
    private readonly Action<bool> whenDone;

    public BoolCallback(Action<bool> whenDone)
    {
        this.whenDone = whenDone;
    }

    public void Run(Java.Lang.Object value)
    {
        // Null or non-Boolean values report true; Boolean false reports false; a null whenDone
        // makes this a no-op.
        whenDone?.Invoke(((value as Boolean)?.BooleanValue()) ?? true);
    }
}
