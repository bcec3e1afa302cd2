/*
 * Supplies the walkthrough pages to the ViewPager. The constructor starts three header/text
 * content fetches through NetworkService and keeps their unfinished tasks, one pair per page.
 * StartLoading waits for all of them and then calls NotifyDataSetChanged. InstantiateItem builds
 * each page from its pair: the header string becomes an image URI loaded by Picasso, and the text
 * is placed into an HTML template shown in a WebView. The buttons and links call back into the
 * hosting WalkthroughActivity or open ContentActivity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.Net;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Square.Picasso;
using AndroidX.ViewPager.Widget;
using Pelralix.Mobile.CALVIREL.Services;
using Pelralix.Mobile.CALVIREL.Droid.Activities;
using Pelralix.Mobile.CALVIREL.Droid.Helpers;
using Pelralix.Mobile.CALVIREL.Resources;
using Fragment = AndroidX.Fragment.App.Fragment;
using static Android.Views.View;

namespace Pelralix.Mobile.CALVIREL.Droid.Adapters
{
    class WalkthroughPagerAdapter : PagerAdapter
    {
        LayoutInflater layoutInflater;
        /// <summary>
        /// Must be a WalkthroughActivity for the Next and Done handlers, which cast it with as and
        /// call methods on the result.
        /// </summary>
        Context context;

        /// <summary>
        /// The list index equals the page position, and Count is the number of entries, three here.
        /// </summary>
        readonly List<(Task<string> headerTask, Task<string> textTask)> _headerContentCollection;

        public WalkthroughPagerAdapter(Context context)
        {
            this.context = context;
            _headerContentCollection = new List<(Task<string>, Task<string>)>();

            var contentList = new List<(ContentKey header, ContentKey text)>();

            contentList.Add((ContentKey.WalkThroughHeader1,ContentKey.WalkThroughText1));
            contentList.Add((ContentKey.WalkThroughHeader2, ContentKey.WalkThroughText2));
            contentList.Add((ContentKey.WalkThroughHeader3, ContentKey.WalkThroughText3));

            // The fetches start immediately and are not awaited. Only their tasks are stored.
            contentList.ForEach(t => FetchContent(t.header, t.text));
        }

        /// <summary>
        /// Gets the number of pages.
        /// </summary>
        public override int Count => _headerContentCollection.Count();

        /// <summary>
        /// Lets this pager adapter handle displaying the content.
        /// </summary>
        /// <returns>The task.</returns>
        public async Task StartLoading()
        {
            // Both queries are lazy and are enumerated inside Task.WhenAll, headers first and then
            // texts.
            var headers = from t in _headerContentCollection select t.headerTask;
            var texts = from t in _headerContentCollection select t.textTask;

            // WhenAll yields one string per task: six for three pairs. Any() is therefore true
            // once all six finish, and the pager is refreshed. If any task faults, WhenAll throws
            // and the refresh is skipped.
            if ((await Task.WhenAll(headers.Concat(texts))).Any())
            {
                NotifyDataSetChanged();
            }
        }

        private void FetchContent(ContentKey header, ContentKey text)
        {
            // Both requests for a page start here, and the header and text fetches run
            // independently.
            var headerTask = NetworkService.Current.GetContent(header);
            var textTask = NetworkService.Current.GetContent(text);
            var t = (headerTask, textTask);
            _headerContentCollection.Add(t);
        }

        public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
        {
            // position runs from 0 to Count-1, which matches the order of the FetchContent calls.
            var t = _headerContentCollection.ElementAt(position);

            layoutInflater = LayoutInflater.From(context);

            var view = layoutInflater.Inflate(Resource.Layout.view_walkthrough, container, false);

            //Underline Terms & Conditions, Privacy Policy
            var footerTermsTextView = (TextView)view.FindViewById(Resource.Id.textViewTerms);
            footerTermsTextView.PaintFlags |= PaintFlags.UnderlineText;

            var footerPrivacyTextView = (TextView)view.FindViewById(Resource.Id.textViewPrivacy);
            footerPrivacyTextView.PaintFlags |= PaintFlags.UnderlineText;

            var imageViewIndicator1 = (ImageView)view.FindViewById(Resource.Id.imageViewIndicator1);
            var imageViewIndicator2 = (ImageView)view.FindViewById(Resource.Id.imageViewIndicator2);
            var imageViewIndicator3 = (ImageView)view.FindViewById(Resource.Id.imageViewIndicator3);

            var buttonNext = (Button)view.FindViewById(Resource.Id.buttonNext);
            // Every page's button advances the pager. The last page also subscribes Done.
            buttonNext.Click += NextButton_Click;

            // Fills one of three indicator dots and sets the button label. A position outside 0 to
            // 2 keeps the layout's defaults.
            switch (position)
            {
                case 0:
                    imageViewIndicator1.SetImageResource(Resource.Drawable.circle_active);
                    imageViewIndicator2.SetImageResource(Resource.Drawable.circle_deactive);
                    imageViewIndicator3.SetImageResource(Resource.Drawable.circle_deactive);
                    buttonNext.Text = Text.Next;
                    break;
                case 1:
                    imageViewIndicator1.SetImageResource(Resource.Drawable.circle_deactive);
                    imageViewIndicator2.SetImageResource(Resource.Drawable.circle_active);
                    imageViewIndicator3.SetImageResource(Resource.Drawable.circle_deactive);
                    buttonNext.Text = Text.Next;
                    break;
                case 2:
                    imageViewIndicator1.SetImageResource(Resource.Drawable.circle_deactive);
                    imageViewIndicator2.SetImageResource(Resource.Drawable.circle_deactive);
                    imageViewIndicator3.SetImageResource(Resource.Drawable.circle_active);
                    buttonNext.Text = Text.Done;
                    // On the last page both handlers run, in subscription order. Next asks for a
                    // page past the end, which the pager clamps, and then Done finishes the
                    // activity.
                    buttonNext.Click += DoneButton_Click;
                    break;
            }

            var imageViewHeader = (ImageView)view.FindViewById(Resource.Id.imageView);

            // Result returns at once if the header task has completed. Otherwise it waits for the
            // fetch, and it rethrows a fault wrapped in an AggregateException.
            Picasso.Get().Load(Android.Net.Uri.Parse(t.headerTask.Result)).Into(imageViewHeader);

            var webView = (WebView)view.FindViewById(Resource.Id.webView);
            webView.Settings.JavaScriptEnabled = true;

            // string.Format puts the font style in slot 0 and the fetched text in slot 1 of the
            // HtmlHelper template.
            var template = string.Format(HtmlHelper.GetTemplateHtml(), HtmlHelper.GetFontStyle(), t.textTask.Result);

            webView.LoadDataWithBaseURL("app:html", template, "text/html", "UTF-8", null);

            // Each link opens ContentActivity with the ContentType enum name, such as "Terms",
            // passed as a string extra.
            footerTermsTextView.Click += ContentClickEvent(ContentActivity.ContentType.Terms);
            footerPrivacyTextView.Click += ContentClickEvent(ContentActivity.ContentType.Privacy);
            // The adapter adds the page itself and returns the same view as the page key, which is
            // why IsViewFromObject can compare by reference.
            container.AddView(view);
            return view;
        }

        void NextButton_Click(object sender, EventArgs e)
        {
            var walkThroughActivity = context as WalkthroughActivity;
            // If context is not a WalkthroughActivity, as yields null and this call throws a
            // NullReferenceException.
            walkThroughActivity.Next();
        }

        void DoneButton_Click(object sender, EventArgs e)
        {
            var walkThroughActivity = context as WalkthroughActivity;
            walkThroughActivity.Finish();
        }

        EventHandler ContentClickEvent(ContentActivity.ContentType contentType)
        {
            return (sender, e) => {
                var intent = new Intent(context, typeof(ContentActivity));
                intent.PutExtra("ContentType", contentType.ToString());
                context.StartActivity(intent);
            };
        }

        /// <summary>
        /// Destorys the item.
        /// </summary>
        /// <param name="container">Container.</param>
        /// <param name="position">Position.</param>
        /// <param name="view">View.</param>
        public override void DestroyItem(View container, int position, Java.Lang.Object view)
        {
            // The key is the page view itself, so removing it from the pager undoes the AddView in
            // InstantiateItem.
            container.JavaCast<ViewPager>().RemoveView(view as View);
        }

        /// <summary>
        /// Determines whether is view from object the specified view and obj.
        /// </summary>
        /// <returns><c>true</c>, if view from object was ised, <c>false</c> otherwise.</returns>
        /// <param name="view">View.</param>
        /// <param name="obj">Object.</param>
        public override bool IsViewFromObject(View view, Java.Lang.Object obj)
        {
            // Reference equality works because InstantiateItem returns the view it added as the
            // key.
            return view == obj;
        }
    }
}
