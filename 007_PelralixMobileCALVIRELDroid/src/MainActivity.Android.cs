using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using AndroidX.AppCompat.App;
using Java.Lang;
using Plugin.CurrentActivity;
using Plugin.Fingerprint;
using System;
using Application = Android.App.Application;
using Debug = System.Diagnostics.Debug;

namespace Pelralix.Mobile.CALVIREL.Droid
{
    [Activity(Label = "BaseActivity", Exported = true)]
    public partial class BaseActivity : Xamarin.Forms.Platform.Android.FormsAppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // These resources must be set before base.OnCreate, which inflates the Forms tab bar
            // and toolbar from them.
            TabLayoutResource = Resource.Layout.Tabbar;
            ToolbarResource = Resource.Layout.Toolbar;

            // Forces light mode for every activity derived from this one, whatever the device's
            // dark theme setting.
            AppCompatDelegate.DefaultNightMode = AppCompatDelegate.ModeNightNo;

            base.OnCreate(savedInstanceState);

            // The screen's own layout, which the activities' view injection looks up views in.
            if (LayoutResource != 0)
            {
                SetContentView(LayoutResource);
            }
        }
    }

    /// <summary>
    /// NoHistory removes the splash from the back stack once it is left, so Back from MainActivity
    /// does not return here.
    /// </summary>
    [Activity(Theme = "@style/MainTheme.Splash", MainLauncher = true, NoHistory = true)]
    public class SplashActivity : BaseActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        protected override void OnResume()
        {
            base.OnResume();
            // Started from OnResume rather than OnCreate so the splash theme is drawn first; each
            // resume starts MainActivity again, or the log-in while no member is signed in.
            StartActivity(new Intent(Application.Context, CALVIREL.Services.AuthenticationService.IsAuthenticated ? typeof(MainActivity) : typeof(LoginLandingActivity)));
        }

        public override void OnBackPressed()
        {
            // Nothing just suppress
        }
    }

    [Application(Debuggable = false)]
    public partial class MainApplication : Application
    {
        public MainApplication(IntPtr handle, JniHandleOwnership transer)
             : base(handle, transer)
        {

        }

        public override void OnCreate()
        {
            base.OnCreate();
            UseBackendOfSettings();
            // Must run before anything reads CrossCurrentActivity, including the analytics service
            // constructor and the fingerprint resolver below.
            CrossCurrentActivity.Current.Init(this);
            CrossFingerprint.SetCurrentActivityResolver(() => CrossCurrentActivity.Current.Activity);
            // The signed-out member's rewards and cards are not the next member's.
            CALVIREL.Services.AuthenticationService.SignedOut += (sender, e) => { RewardCollection.ResetRewards(); CALVIREL.Models.Benefit.CardCollection.ResetCollection(); };
        }
    }
}
