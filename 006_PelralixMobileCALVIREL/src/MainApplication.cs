/*
 * Android application class that builds the MAUI app from the shared BaseMauiProgram and, at
 * startup, gives the fingerprint plugin a way to find the current activity.
 */
using System;
using Android.App;
using Android.Runtime;
using Microsoft.Maui;
using Microsoft.Maui.Hosting;
using Plugin.Fingerprint;
using Pelralix.Mobile.CALVIREL.Droid;
using Pelralix.Mobile.CALVIREL.Standard;

namespace Pelralix.Mobile.Calvirel;

[Application]
public class MainApplication : MauiApplication
{
    public MainApplication(IntPtr handle, JniHandleOwnership ownership)
        : base(handle, ownership)
    {
    }

    public override void OnCreate()
    {
        base.OnCreate();
        // Passing a lambda means the plugin reads BaseActivity.CurrentActivity each time it asks,
        // not once at startup.
        CrossFingerprint.SetCurrentActivityResolver(() => BaseActivity.CurrentActivity);
    }

    protected override MauiApp CreateMauiApp() => BaseMauiProgram.CreateMauiApp();
}
