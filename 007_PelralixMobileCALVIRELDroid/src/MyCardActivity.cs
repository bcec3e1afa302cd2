/*
 * Hosts card content supplied by the fragments in its layout and gives it a toolbar whose back
 * arrow closes the screen. After setup it walks every fragment currently attached to the support
 * fragment manager. It calls BecameVisible(false) on each one that implements IFragmentVisible.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Pelralix.Mobile.CALVIREL.Droid.Fragments;
using Pelralix.Mobile.Droid;
using Com.Lilarcor.Cheeseknife;
using System.Linq;
using AndroidX.AppCompat.Widget;
using Pelralix.Mobile.CALVIREL.Droid.Helpers;

namespace Pelralix.Mobile.CALVIREL.Droid
{
    [Activity(Label = "@string/app_name", ConfigurationChanges = Constants.ActivityConfigChanges, ScreenOrientation = ScreenOrientation.Portrait)]
    public class MyCardActivity : BaseActivity
    {
        [InjectView(2131297007)]
        private Toolbar toolbar;

        protected override int LayoutResource => Resource.Layout.activity_mycard;

        protected async override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);

            if (toolbar != null) {
                SetSupportActionBar(toolbar);
                SupportActionBar.SetDisplayShowTitleEnabled(false);
                SupportActionBar.SetDisplayHomeAsUpEnabled(true);
                toolbar.NavigationClick += (object sender, Toolbar.NavigationClickEventArgs e) => { Finish(); };
            }

            RunOnUiThread(() => {
                // The null-conditional chain skips the whole walk when the manager or its fragment
                // list is null. ToList takes a snapshot before ForEach runs, and fragments that do
                // not implement the interface are passed over.
                SupportFragmentManager
                    ?.Fragments?.ToList()
                    .ForEach(t => {
                        if (t is IFragmentVisible it) {
                            it.BecameVisible(false);
                        }
                    }
                );
            });
            
        }
    }
}
