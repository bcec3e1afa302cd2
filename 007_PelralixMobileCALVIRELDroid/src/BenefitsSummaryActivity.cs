/*
 * Loads the member's benefit summary from the network behind the activity indicator, then renders
 * it in a WebView. The toolbar is set up and the content is loaded in one step on the UI thread.
 * If the fetch returns null, neither step runs and the screen stays empty.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.OS;
using Android.Webkit;
using AndroidX.AppCompat.Widget;
using Com.Lilarcor.Cheeseknife;
using Pelralix.Mobile.CALVIREL.Droid.Helpers;
using Pelralix.Mobile.CALVIREL.Services;
using Pelralix.Mobile.CALVIREL.Resources;

namespace Pelralix.Mobile.CALVIREL.Droid
{
    [Activity(Label = "@string/app_name", ConfigurationChanges = (Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize), ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class BenefitsSummaryActivity : BaseActivity
    {
        protected override int LayoutResource => Resource.Layout.activity_benefits_summary;

        [InjectView(Resource.Id.WebView_Content)]
        WebView _webViewContent;

        [InjectView(Resource.Id.toolbar_near_you)]
        Toolbar toolbar;

        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);
            // ConfigureAwait(false) may resume this off the UI thread, so all view work below is
            // wrapped in RunOnUiThread.
            var benefitsSummaryString = await InvokeWithActivityIndicator(NetworkService.Current.GetMemberBenefitSummary(default(CancellationToken))).ConfigureAwait(false);
            if (benefitsSummaryString == null)
                return;

            RunOnUiThread(() =>
            {
                if (toolbar != null)
                {
                    SetSupportActionBar(toolbar);
                    SupportActionBar.SetDisplayShowTitleEnabled(false);
                    SupportActionBar.SetDisplayHomeAsUpEnabled(true);
                    toolbar.NavigationClick += (sender, e) =>
                    {
                        Finish();
                    };
                }

                _webViewContent.Settings.JavaScriptEnabled = true;
                // The template is filled as a format string: slot 0 takes the font style and slot
                // 1 takes the summary. The result is loaded under the "app:html" base URL as UTF-8
                // HTML.
                _webViewContent.LoadDataWithBaseURL("app:html",
                    string.Format(HtmlHelper.GetTemplateHtml(), HtmlHelper.GetFontStyle(), benefitsSummaryString), "text/html",
                    "UTF-8", null);
            });
        }
    }
}
