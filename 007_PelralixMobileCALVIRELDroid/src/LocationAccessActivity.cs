/*
 * Asks about location access before the main screen: OK waits for CheckLocationAccess and then
 * calls ShowMainActivityWithWelcomeTips, while Skip calls it straight away.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Widget;
using Android.Views;
using AndroidX.AppCompat.App;
using Com.Lilarcor.Cheeseknife;
using Pelralix.Mobile.CALVIREL.Services;
using Pelralix.Mobile.CALVIREL.Resources;

namespace Pelralix.Mobile.CALVIREL.Droid
{
    /// <summary>
    /// Portrait only, with rotation and screen-size changes handled without recreating the
    /// activity.
    /// </summary>
    [Activity(Label = "@string/app_name", ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class LocationAccessActivity : BaseActivity
    {
        [InjectView(Resource.Id.textViewSkip)]
        TextView textViewSkip;
        [InjectView(Resource.Id.buttonOk)]
        Button buttonOk;

        protected override int LayoutResource { get { return Resource.Layout.activity_location_access; } }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);
        }

        [InjectOnClick(Resource.Id.buttonOk)]
        async void OkButton_ClickAsync(object sender, EventArgs e)
        {
            // The await makes the welcome-tips step start only after the location check completes;
            // because of ConfigureAwait(false), that next call may run off the UI thread.
            await CheckLocationAccess().ConfigureAwait(false);
            ShowMainActivityWithWelcomeTips();
        }

        [InjectOnClick(Resource.Id.textViewSkip)]
        void SkipTextView_Click(object sender, System.EventArgs e)
        {
            ShowMainActivityWithWelcomeTips();
        }
    }
}
