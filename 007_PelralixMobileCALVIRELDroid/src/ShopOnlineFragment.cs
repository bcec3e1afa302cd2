/*
 * Shows the shop-online screen once the fragment becomes visible. It fetches HTML message text
 * behind an activity indicator, then on the UI thread reveals the containers and shows the Visa
 * logo when needed. It wires the shop and phone buttons only when AuthorizationService supplies an
 * order URL or phone number, and loads the HTML into the WebView. The shop button confirms and
 * then opens the URL. The phone button checks or requests the phone permission, then either places
 * the call or shows an alert that links to the app settings.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Provider;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using Pelralix.Mobile.Droid;
using Pelralix.Mobile.CALVIREL.Resources;
using Pelralix.Mobile.CALVIREL.Services;
using Pelralix.Mobile.CALVIREL.Droid.Fragments;

namespace Pelralix.Mobile.CALVIREL.Droid
{
    public class ShopOnlineFragment : BaseFragment, IFragmentVisible
    {
        [InjectView(Resource.Id.webview_content)]
        private WebView webViewContent;
        [InjectView(Resource.Id.button_shoponline)]
        Button buttonShopOnline;
        [InjectView(Resource.Id.button_phone)]
        Button buttonPhone;
        [InjectView(Resource.Id.imageview_shop_logo)]
        ImageView _shopImageView;
        [InjectView(Resource.Id.container_buttons)]
        LinearLayout _buttonContainer;
        [InjectView(Resource.Id.container_shop_fragment)]
        LinearLayout _layoutContainer;

        /// <summary>
        /// Both values are set only through the NewInstance initializer and are held in fields, not
        /// in the Arguments bundle; the promotion id defaults to -1.
        /// </summary>
        long _promotionId;
        bool _isVisa;

        public static ShopOnlineFragment NewInstance(long promotionId = -1, bool isVisa = false)
        {
            var fragment = new ShopOnlineFragment() { 
               Arguments = new Bundle(), 
               _promotionId = promotionId,
               _isVisa = isVisa
            };

            return fragment;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.fragment_shop_online, container, false);
            Cheeseknife.Inject(this, view);

            return view;
        }

        public override void OnDestroy()
        {
            base.OnDestroy();

            // Injection happens in OnCreateView, so the button can still be null here if no view
            // was created.
            if (buttonPhone != null)
            {
                buttonPhone.Click -= ButtonPhone_Click;
            }
        }

        /// <summary>
        /// Loads the content behind the activity indicator, using the fragment's current token
        /// source for both the request and the indicator.
        /// </summary>
        public override async Task BecameVisible(bool shouldReload = false)
        {
            base.BecameVisible(shouldReload);

            // Captures the current source once, so the same instance is passed to both LoadContent
            // and the indicator even if the property is replaced later.
            var tokenSource = CancellationTokenSource;
            await (Activity as BaseActivity).InvokeWithActivityIndicator(LoadContent(tokenSource), tokenSource).ConfigureAwait(false);
        }

        private async Task LoadContent(System.Threading.CancellationTokenSource tokenSource = null)
        {
            // The content request is wrapped in a second activity indicator, and the returned HTML
            // is later loaded into the WebView.
            var text = await (Activity as BaseActivity).InvokeWithActivityIndicator(NetworkService.Current.GetContent(ContentKey.MobileShopOnlineMessageText, tokenSource.Token), tokenSource).ConfigureAwait(false);

            var content = text;

            Activity?.RunOnUiThread(new Action(() =>
            {
                _layoutContainer.Visibility = ViewStates.Visible;
                _buttonContainer.Visibility = ViewStates.Visible;

                // The Visa logo is set only for Visa; otherwise the image view keeps whatever the
                // layout gives it.
                if (_isVisa)
                {
                    Square.Picasso.Picasso.Get()
                        .Load(Resource.Drawable.jalvavia)
                        .Placeholder(Resource.Drawable.jalvavia)
                        .Into(_shopImageView);
                }

                // Removing the handler before adding it keeps repeated visibility loads from
                // attaching it more than once; with no order URL the button is hidden.
                if (!string.IsNullOrEmpty(AuthorizationService.OrderUrl))
                {
                    buttonShopOnline.Click -= ButtonShopOnline_Click;
                    buttonShopOnline.Click += ButtonShopOnline_Click;
                }
                else
                {
                    buttonShopOnline.Visibility = ViewStates.Gone;
                }

                // The phone button follows the same rule, using the order phone number.
                if (!string.IsNullOrEmpty(AuthorizationService.OrderPhone))
                {
                    buttonPhone.Click -= ButtonPhone_Click;
                    buttonPhone.Click += ButtonPhone_Click;
                }
                else
                {
                    buttonPhone.Visibility = ViewStates.Gone;
                }

                webViewContent.Visibility = ViewStates.Visible;
                webViewContent.Settings.JavaScriptEnabled = true;
                // Renders the fetched HTML string with JavaScript enabled, using "app:html" as the
                // base URL.
                webViewContent.LoadDataWithBaseURL("app:html", content, "text/html", "UTF-8", null);
            }));
        }

        private void ButtonShopOnline_Click(object sender, EventArgs e)
        {
            Activity?.RunOnUiThread(new Action(() =>
            {
                // Asks for confirmation before leaving the app; the URL opens only on Continue,
                // and dismissing does nothing.
                AlertDialog.Builder alert = new AlertDialog.Builder(Activity);
                alert.SetTitle(Text.Tab_Title_Shop);
                alert.SetMessage(Text.BenefitTab_Shopping_Jalvavia_Redirect_Message);
                alert.SetPositiveButton(Text.Continue, (senderAlert, args) =>
                {

                    StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse(AuthorizationService.OrderUrl)));
                });
                alert.Show();
            }));
        }

        private async void ButtonPhone_Click(object sender, EventArgs e)
        {
            bool showRationale = false;

            // Checks the permission first and requests it only when it is not granted. The request
            // result replaces the status only if it contains an entry for Phone.
            var status = await Plugin.Permissions.CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Phone).ConfigureAwait(false);

            if (status != PermissionStatus.Granted)
            {
                showRationale = await Plugin.Permissions.CrossPermissions.Current.ShouldShowRequestPermissionRationaleAsync(Plugin.Permissions.Abstractions.Permission.Phone);

                var permissions = await CrossPermissions.Current.RequestPermissionsAsync(Permission.Phone);

                if (permissions.Count > 0 && permissions.ContainsKey(Permission.Phone))
                {
                    status = permissions[Permission.Phone];
                }
            }

            if (status == PermissionStatus.Granted)
            {
                // ActionCall with a "tel:" URI dials directly, which is why the phone permission
                // has to be granted first.
                Intent callIntent = new Intent(Intent.ActionCall, Android.Net.Uri.Parse("tel:" + AuthorizationService.OrderPhone));
                callIntent.SetFlags(ActivityFlags.ClearTop)
                    .SetFlags(ActivityFlags.NewTask);
                StartActivity(callIntent);
            }
            else if (status != PermissionStatus.Granted || showRationale)
            {
                // The alert is built on the UI thread because the awaits above used
                // ConfigureAwait(false).
                Activity?.RunOnUiThread(new Action(() =>
                {
                    DisplayAlert(Text.Phone_Permission_Needed_Title, Text.Phone_Permission_Needed_Message);
                }));
            }
        }



        /// <summary>
        /// Close does nothing, and Settings opens the system list of applications so the user can
        /// grant the permission there.
        /// </summary>
        protected void DisplayAlert(string title, string message)
        {
            var alert = new AlertDialog.Builder(Activity);

            alert.SetTitle(title);
            alert.SetMessage(message);
            alert.SetPositiveButton(Resource.String.Close, (EventHandler<DialogClickEventArgs>)delegate (object source, DialogClickEventArgs eventArgs)
            {
                // Nothing to do
            });
            alert.SetNeutralButton(Text.Settings, (EventHandler<DialogClickEventArgs>)delegate (object source, DialogClickEventArgs eventArts)
            {
                Intent settingsIntent = new Intent(Android.Provider.Settings.ActionManageApplicationsSettings);
                StartActivity(settingsIntent);
            });

            alert.Show();
        }
    }
}
