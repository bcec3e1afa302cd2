/*
 * Hosts the walkthrough pages in a ViewPagerEx whose swiping is turned off, so the pages advance
 * only when the adapter's Next button calls Next. The Done button on the last page calls Finish.
 * The adapter starts fetching page content as soon as it is created, and each resume calls
 * StartLoading so the pages refresh once the fetches have finished.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Pelralix.Mobile.CALVIREL.Droid.Adapters;
using Fragment = AndroidX.Fragment.App.Fragment;
using AndroidX.ViewPager.Widget;
using Android.Views;

namespace Pelralix.Mobile.CALVIREL.Droid.Activities
{
    using Pelralix.Mobile.CALVIREL.Resources;

    [Activity(Label = "@string/app_name", ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation, ScreenOrientation = ScreenOrientation.Portrait)]
    public class WalkthroughActivity : BaseActivity
    {
        ViewPager _viewPager;
        WalkthroughPagerAdapter _pagerAdapter;

        protected override int LayoutResource => Resource.Layout.activity_walkthrough;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // The layout's viewPager must be a ViewPagerEx, or this cast throws. Its Enabled
            // override is what makes the assignment below block swiping.
            _viewPager = (ViewPagerEx)FindViewById(Resource.Id.viewPager);

            _pagerAdapter = new WalkthroughPagerAdapter(this);
            _viewPager.Adapter = _pagerAdapter;
            _viewPager.Enabled = false;
        }

        protected override void OnResume()
        {
            base.OnResume();

            // The returned task is not awaited, so OnResume returns at once and the pages refresh
            // later.
            _pagerAdapter?.StartLoading();
        }

        /// <summary>
        /// Next this instance.
        /// </summary>
        public void Next()
        {
            // Adds one to the current page with a smooth scroll. ViewPager clamps a value past the
            // last page to the last page.
            _viewPager.SetCurrentItem(_viewPager.CurrentItem + 1, true);
        }

        /// <summary>
        /// Finish this instance.
        /// </summary>
        public override void Finish()
        {
            base.Finish();
        }
    }
}
