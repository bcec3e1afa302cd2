// Stand-in for the Android platform (see README): hands a back press to the last enabled callback
// that was added, or else to the fallback.
using Android.Runtime;

namespace AndroidX.Activity;

[Register("androidx/activity/OnBackPressedDispatcher", DoNotGenerateAcw = true)]
public sealed class OnBackPressedDispatcher : Java.Lang.Object
{
    readonly Action fallbackOnBackPressed;
    readonly List<OnBackPressedCallback> callbacks = new List<OnBackPressedCallback>();

    public OnBackPressedDispatcher(Action fallbackOnBackPressed)
    {
        this.fallbackOnBackPressed = fallbackOnBackPressed;
    }

    public void AddCallback(OnBackPressedCallback onBackPressedCallback) => callbacks.Add(onBackPressedCallback);

    public void OnBackPressed()
    {
        var callback = callbacks.LastOrDefault(c => c.Enabled);
        if (callback is null)
        {
            fallbackOnBackPressed?.Invoke();
            return;
        }
        callback.HandleOnBackPressed();
    }
}

[Register("androidx/activity/OnBackPressedCallback", DoNotGenerateAcw = true)]
public abstract class OnBackPressedCallback : Java.Lang.Object
{
    protected OnBackPressedCallback(bool enabled)
    {
        Enabled = enabled;
    }

    public bool Enabled { get; set; }

    public abstract void HandleOnBackPressed();
}
