/*
 * Adapts an Android IValueCallback to a .NET Action, passing the received Java value as a string,
 * or null when no value arrives.
 */
using Android.Webkit;
using Java.Lang;

namespace Pelralix.Mobile.CALVIREL.Droid.Handlers;

internal class JavaScriptValueCallback : Java.Lang.Object, IValueCallback
{
    private Action<string> _callback;

    public JavaScriptValueCallback(Action<string> callback)
    {
        _callback = callback;
    }

    public void OnReceiveValue(Java.Lang.Object? value)
    {
        _callback?.Invoke(value?.ToString());
    }
}
