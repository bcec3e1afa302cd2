// Stand-in for the Android platform (see README): MAUI's Android activity. Its OnCreate creates the
// application's window with its handler, as MAUI's Android build does, and it tells the window of
// its lifecycle as MAUI's Android lifecycle events do. A back press goes to the window first.
using Android.OS;
using AndroidX.Activity;
using AndroidX.AppCompat.App;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Hosting;
using Microsoft.Maui.Platform;

namespace Microsoft.Maui;

public class MauiAppCompatActivity : AppCompatActivity
{
    IWindow window;

    protected override void OnCreate(Bundle savedInstanceState)
    {
        base.OnCreate(savedInstanceState);

        if (IPlatformApplication.Current?.Application is IApplication application
            && application.Handler?.MauiContext is IMauiContext applicationContext)
        {
            var scope = applicationContext.Services.CreateScope();
            var mauiContext = PlatformServiceProvider.MakeScope(scope.ServiceProvider, this);
            window = application.CreateWindow(new ActivationState(mauiContext));
            mauiContext.Handlers.GetCollection().AddHandler(window.GetType(), typeof(PlatformWindowHandler));
            this.SetWindowHandler(window, mauiContext);
        }

        OnBackPressedDispatcher.AddCallback(new WindowBackCallback(this));
    }

    protected override void OnPostCreate(Bundle savedInstanceState)
    {
        base.OnPostCreate(savedInstanceState);
        window?.Created();
    }

    protected override void OnResume()
    {
        base.OnResume();
        window?.Activated();
    }

    sealed class WindowBackCallback : OnBackPressedCallback
    {
        readonly MauiAppCompatActivity activity;

        public WindowBackCallback(MauiAppCompatActivity activity)
            : base(true)
        {
            this.activity = activity;
        }

        public override void HandleOnBackPressed()
        {
            if (activity.window?.BackButtonClicked() == true)
                return;
            Enabled = false;
            activity.OnBackPressedDispatcher.OnBackPressed();
            Enabled = true;
        }
    }
}
