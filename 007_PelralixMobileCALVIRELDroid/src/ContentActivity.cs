/*
 * Shows an HTML page in a web view, choosing the page from a string intent extra that names a
 * ContentType member. OnCreate injects the views and then starts LoadContent on a background task.
 * LoadContent maps the enum to a ContentKey and fetches the body through NetworkService while the
 * activity indicator shows. It then switches to the UI thread to merge the body into the HTML
 * template and load it. The web view is injected before LoadContent is started, so the field is
 * set by the time the UI callback runs.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Webkit;
using Com.Lilarcor.Cheeseknife;
using Pelralix.Mobile.CALVIREL.Droid.Helpers;
using Pelralix.Mobile.CALVIREL.Services;

namespace Pelralix.Mobile.CALVIREL.Droid
{
    [Activity(Label = "@string/app_name", ConfigurationChanges = Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.Orientation, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class ContentActivity : BaseActivity
    {
        #region Properties

        protected override int LayoutResource => Resource.Layout.ContentLayout;

        /// <summary>
        /// Names the pages that callers may request. LoginActivity passes a member name as a string
        /// extra and LoadContent parses it back, so renaming a member changes which extras are
        /// accepted.
        /// </summary>
        public enum ContentType
        {
            /// <summary>
            /// Has no case in LoadContent, so it keeps the default ContentKey and loads the
            /// template with empty content.
            /// </summary>
            Default,
            Terms,
            Privacy,
            FAQs,
            RewardTerms
        }

        #endregion

        #region Variables

        /// <summary>
        /// Base URL handed to LoadDataWithBaseURL; relative references in the loaded HTML resolve
        /// against it.
        /// </summary>
        private const string Url = "app:html";
        
        // Use cheeseknife to inject Android fields into the activity.
        [InjectView(Resource.Id.webViewContent)]
        private WebView _webViewContent;

        #endregion

        #region Methods

        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);
            // Runs off the UI thread so the network fetch does not block it; the web view is only
            // touched later inside RunOnUiThread.
            Task.Run(LoadContent);
        }

        // Loads the content based on the intent extra being passed in.
        private async Task LoadContent()
        {
            var content = string.Empty;
            var contentKey = default(ContentKey);

            // Enum.Parse throws when the extra is null or not a member name; for example, "Terms"
            // parses to Terms.
            switch ((ContentType)Enum.Parse(typeof(ContentType), Intent.GetStringExtra("ContentType")))
            {
                case ContentType.Terms:
                    contentKey = ContentKey.HsTermsAndConditions;
                    break;

                case ContentType.Privacy:
                    contentKey = ContentKey.HsPrivacy;
                    break;

                case ContentType.FAQs:
                    contentKey = ContentKey.HsFrequentlyAskedQuestions;
                    break;

                case ContentType.RewardTerms:
                    contentKey = ContentKey.CashbackConsumerTerms;
                    break;
            }

            // When the chosen key equals the default ContentKey value, the fetch is skipped and
            // content stays an empty string.
            if (contentKey != default(ContentKey))
            {
                // ConfigureAwait(false) lets the continuation run on a pool thread, which is why
                // the web view update below is marshalled back with RunOnUiThread.
                content = await InvokeWithActivityIndicator(NetworkService.Current.GetContent(contentKey)).ConfigureAwait(false);
            }

            RunOnUiThread(() =>
            {
                _webViewContent.Settings.JavaScriptEnabled = true;
                // The template is used as a composite format string, with the font style as
                // argument 0 and the fetched body as argument 1; any other braces in the template
                // would make string.Format throw.
                _webViewContent.LoadDataWithBaseURL(Url, string.Format(HtmlHelper.GetTemplateHtml(), HtmlHelper.GetFontStyle(), content), "text/html", "UTF-8", null);
            });
        }

        #endregion
    }
}
