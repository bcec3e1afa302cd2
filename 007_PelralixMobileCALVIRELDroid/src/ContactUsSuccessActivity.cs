/*
 * Confirmation screen with no logic of its own beyond its toolbar. It inflates its layout through
 * the base class, binds the toolbar and lets the toolbar's back arrow close the screen.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using AndroidX.AppCompat.Widget;
using Com.Lilarcor.Cheeseknife;
using Android.Views;

using Pelralix.Mobile.CALVIREL.Services;
using Pelralix.Mobile.CALVIREL.Resources;
using Android.Graphics;
using Pelralix.Mobile.CALVIREL.Droid.Helpers;
namespace Pelralix.Mobile.CALVIREL.Droid
{
    [Activity(Label = "@string/app_name", ConfigurationChanges = Constants.ActivityConfigChanges, ScreenOrientation = ScreenOrientation.Portrait)]
    public class ContactUsSuccessActivity : BaseActivity
    {
        #region Widgets

        [InjectView(2131297006)]
        private Toolbar toolbar;

        #endregion

        protected override int LayoutResource => Resource.Layout.activity_contactus_success;

        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Cheeseknife.Inject(this);

            //
            // The toolbar must be injected before accessing it's back button, but it
            // must be done after the base.OnCreate() function is called.
            //

            if (toolbar != null) {
                // Making the toolbar the support action bar enables the up arrow, and hiding the
                // title leaves only that arrow. Its click calls Finish on this activity rather
                // than moving to a parent screen.
                SetSupportActionBar(toolbar);
                SupportActionBar.SetDisplayShowTitleEnabled(false);
                SupportActionBar.SetDisplayHomeAsUpEnabled(true);
                toolbar.NavigationClick += (object sender, Toolbar.NavigationClickEventArgs e) => { Finish(); };
            }
        }
    }
}
