/*
 * Displays a fixed layout with a toolbar whose back arrow closes the screen; it does nothing else.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.App;
using AndroidX.AppCompat.Widget;
using Calligraphy;
using Com.Lilarcor.Cheeseknife;
using Xamarin.Essentials;
using Pelralix.Mobile.CALVIREL.Models.User;

namespace Pelralix.Mobile.CALVIREL.Droid
{
    /// <summary>
    /// Portrait only, with rotation and screen-size changes handled without recreating the
    /// activity.
    /// </summary>
    [Activity(Label = "@string/app_name", ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class NoCardActivity : BaseActivity
    {
        [InjectView(Resource.Id.toolbar)]
        AndroidX.AppCompat.Widget.Toolbar toolbar;

        protected override int LayoutResource { get { return Resource.Layout.activity_no_card; } }

        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
                        
            Cheeseknife.Inject(this);

            // The toolbar is optional. When the layout lacks it the field stays null after
            // injection and no action bar is set up, so the title is hidden and the up arrow
            // appears only when the toolbar exists.
            if (toolbar != null) {
                SetSupportActionBar(toolbar);
                SupportActionBar.SetDisplayShowTitleEnabled(false);
                SupportActionBar.SetDisplayHomeAsUpEnabled(true);
                toolbar.NavigationClick += (sender, e) => {
                    Finish();
                };
            }
        }
    }
}
