/*
 * Shows a benefits tab made of a merchant picker, a product search bar, a department filter strip
 * and a two-column paged grid of benefit products. Products, departments and merchants are
 * requested from NetworkService.Current using the current Reward's BenefitId and PromotionId.
 * OnCreate starts the benefits summary, first product page, brand image and merchant requests at
 * once and keeps them as tasks, and OnViewCreated later awaits those tasks and fills the views on
 * the UI thread. Searching, picking a merchant or department, and a location update broadcast
 * reload the first page through RefreshOffers or UpdateOffers, which reset the paging fields that
 * CustomScrollListener reads to fetch further pages. The merchant filter and department id are
 * fields shared by every request method, so each reload uses the latest selection.
 */
using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Text.Style; 
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidX.LocalBroadcastManager.Content;
using AndroidX.RecyclerView.Widget;
using Com.Lilarcor.Cheeseknife;
using Google.Android.Material.Tabs;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using Pelralix.Mobile.Droid;
using Pelralix.Mobile.CALVIREL.Droid.Helpers;
using Pelralix.Mobile.CALVIREL.Models;
using Pelralix.Mobile.CALVIREL.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Fragment = AndroidX.Fragment.App.Fragment;
using CollapsingToolbarLayout = Google.Android.Material.AppBar.CollapsingToolbarLayout;
using Uri = Android.Net.Uri;
using Text = Pelralix.Mobile.CALVIREL.Resources.Text;

namespace Pelralix.Mobile.CALVIREL.Droid
{
    /// <summary>
    /// Fields marked InjectView are bound by Cheeseknife.Inject in OnCreateView, so they are null
    /// until the view has been created and must not be touched before then.
    /// </summary>
    public class BenefitsFragment : RewardBaseFragment,
                                    IFragmentVisible
    {
        [InjectView(Resource.Id.layout_search)]
        LinearLayout layoutSearchBar;

        [InjectView(Resource.Id.editText_search_products)]
        EditText editTextSearchProducts;

        [InjectView(Resource.Id.recyclerView_department_filter)]
        AndroidX.RecyclerView.Widget.RecyclerView recyclerViewDepartmentFilter;

        [InjectView(Resource.Id.layout_offers)]
        LinearLayout layoutOTCOffers;

        [InjectView(Resource.Id.layout_update_merchants)]
        LinearLayout layout_update_merchants;

        [InjectView(Resource.Id.layout_merchants)]
        LinearLayout layoutMerchants;

        [InjectView(Resource.Id.textView_merchants_header)]
        TextView textViewMerchantsHeader;

        [InjectView(Resource.Id.textView_merchants_header_name)]
        TextView textViewMerchantsHeaderName;

        [InjectView(Resource.Id.recyclerView_merchants)]
        AndroidX.RecyclerView.Widget.RecyclerView recyclerViewMerchants;

        [InjectView(Resource.Id.textView_update_location)]
        TextView textViewUpdateLocation;

        [InjectView(Resource.Id.textView_merchants_show_all)]
        TextView textViewMerchantsShowAll;

        [InjectView(Resource.Id.textView_no_merchants)]
        TextView textViewNoMerchants;

        [InjectView(Resource.Id.imageview_merchant_expand)]
        ImageView imageviewMerchantExpand;

        [InjectView(Resource.Id.button_shop_inlinelink)]
        Button buttonShopInlinelink;

        [InjectView(Resource.Id.recyclerView_otc_offers)]
        AndroidX.RecyclerView.Widget.RecyclerView recyclerViewOTCOffers;

        /// <summary>
        /// Department chosen in the filter strip; null stands for all departments and is passed as
        /// null to the product requests.
        /// </summary>
        private decimal? _selectedDepartmentId = null;

        private Adapters.MerchantAdapter _adapterMerchants;

        /// <summary>
        /// Merchant id used to filter products and departments; 0 means no merchant is selected,
        /// and both the show-all link and a second tap on the selected merchant set it back to 0.
        /// </summary>
        private long _merchantFilter = 0;

        private Adapters.BenefitAdapter _adapterOTCOffers;

        private Adapters.DepartmentFilterAdapter _departmentFilterAdapter;
        
        /// <summary>
        /// This and the next three tasks are started in OnCreate and awaited later by the
        /// Initialize methods, so their requests overlap with view creation.
        /// </summary>
        private Task<GetBenefitsResponse> _offersTask;

        private Task<GetBenefitsResponse> _benefitsTask;

        private Task _brandImagesTask;

        /// <summary>
        /// Replaced in ProcessLocationUpdate, so InitializeMerchants always awaits whichever
        /// merchant request the field holds at that moment.
        /// </summary>
        private Task<IReadOnlyList<Merchant>> _merchantsTask;

        private Receiver receiver;

        private Dialog dialogProduct;

        private List<Department> _departments;

        /// <summary>
        /// Page size: every product request asks for this many rows, and loadNextPage multiplies it
        /// by the page offset.
        /// </summary>
        private int _initialLoadMaxRows = 20;

        /// <summary>
        /// Row offset of page one; with this 0 and a page size of 20, page 3 starts at row 0 + (3 -
        /// 1) * 20 = 40.
        /// </summary>
        private int _initialRowIndex = 0;

        //Pagination
        private int totalPages = 3;
        /// <summary>
        /// Paging state read by CustomScrollListener; InitializePaging overwrites currentPage and
        /// totalPages from each first-page response, so the initial totalPages holds only until
        /// then.
        /// </summary>
        private int currentPage = PAGE_START;

        private const int PAGE_START = 1;

        /**
         * indicates if the data is currently being loaded
         */

        private bool isLoading = false;

        /**
         * indicates if the data reached the last page
         */
        private bool isLastPage = false;

        /// <summary>
        /// Keeps the token source used by the latest RefreshOffers call, taken from the argument or
        /// from the inherited CancellationTokenSource.
        /// </summary>
        private CancellationTokenSource _tokenSource;
        

        /// <summary>
        /// Stores the tab position under "position" in the arguments bundle, which Android keeps
        /// when it recreates the fragment.
        /// </summary>
        public static BenefitsFragment NewInstance(int position)
        {
            var frag = new BenefitsFragment();
            var args = new Bundle();
            args.PutInt("position", position);
            frag.Arguments = args;
            return frag;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // All four startup loads receive this same token source.
            var tokenSource = CancellationTokenSource;

            // Requests start before the view exists; at this point _merchantFilter is 0 and
            // _selectedDepartmentId is null, so the first product page is unfiltered.
            _benefitsTask = LoadBenefits(tokenSource);
            _offersTask = LoadOffers(tokenSource);
            _brandImagesTask = LoadBrandImages(tokenSource);
            _merchantsTask = LoadMerchants(tokenSource);

            // Registers for the location update action through LocalBroadcastManager; OnDestroy
            // unregisters this same receiver instance, so both calls must refer to the one stored
            // field.
            receiver = new Receiver(this);
            IntentFilter filter = new IntentFilter();
            filter.AddAction("com.pelralix.calvirel.locationupdatemessage");
            LocalBroadcastManager.GetInstance(Activity).RegisterReceiver(receiver, filter);

            AppTrackingService.Track(TrackingEvent.BenefitsViewTab);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.fragment_benefits, container, false);

            Cheeseknife.Inject(this, view);

            // The keyboard's search action runs the same search as the search icon.
            editTextSearchProducts.EditorAction += HandleEditorAction;

            // Underlines the whole show-all label by spanning from 0 to its full length.
            SpannableString allStores = new SpannableString(Text.OTCOffers_All_Stores);
            allStores.SetSpan(new UnderlineSpan(), 0, allStores.Length(), 0);
            textViewMerchantsShowAll.SetText(allStores, TextView.BufferType.Spannable);

            //If online mode, it should not display the merchant update
            layout_update_merchants.Visibility = AuthorizationService.IsOnlineOption() ? ViewStates.Invisible : ViewStates.Visible; 

            return view;
        }

        public override void OnDestroy()
        {
            base.OnDestroy();

            // Pairs with the registration in OnCreate.
            LocalBroadcastManager.GetInstance(Activity).UnregisterReceiver(receiver);
        }

        public override async void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            var tokenSource = CancellationTokenSource;

            //If online mode, it should not display Merchants
            if (!AuthorizationService.IsOnlineOption())
            {
                // Merchants are set up only when the online option is off, matching the hidden
                // update-merchants bar in OnCreateView.
                await InitializeMerchants(tokenSource);
            }

            // Steps run in order: merchants, products and departments, banner, header. The
            // Initialize methods use Task.Factory.StartNew with an async lambda, whose returned
            // task completes when the lambda reaches its first pending await, not when the views
            // have been filled.
            await InitializeBenefitsOffers(tokenSource);

            await SetBanner(tokenSource);

            await SetRewardHeaderData(false, tokenSource);
        }

        /// <summary>
        /// Always passes false to the base, whatever the caller asks for.
        /// </summary>
        public override Task BecameVisible(bool shouldReload = false)
        {
            return base.BecameVisible(false);
        }

        /// <summary>
        /// Builds a product dialog for the tapped benefit, looked up by position in the adapter's
        /// Benefits list; the buy row shows only when the benefit has a BuyOnlineLink, and the
        /// add-to-cart button is hidden in online mode.
        /// </summary>
        async void Adapter_ItemClick(object sender, RecyclerClickEventArgs e)
        {
            var selectedItem = _adapterOTCOffers.Benefits[e.Position];

            var view = LayoutInflater.Inflate(Resource.Layout.dialog_benefit_rewards, null);

            dialogProduct = new Dialog(Activity);
            dialogProduct.SetContentView(view);
            dialogProduct.SetCanceledOnTouchOutside(true);

            var buttonBuyNowProduct = view.FindViewById<Button>(Resource.Id.button_productdialog_buynow);
            var textviewBuyText = view.FindViewById<TextView>(Resource.Id.textview_purchasenow_dialog);

            if (!String.IsNullOrEmpty(selectedItem.BuyOnlineLink))
            {
                textviewBuyText.Visibility = ViewStates.Visible;
                buttonBuyNowProduct.Visibility = ViewStates.Visible;
                // Opens the link through an ActionView intent, then closes the dialog.
                buttonBuyNowProduct.Click += delegate
                {
                    Intent intent = new Intent(Intent.ActionView, Uri.Parse(selectedItem.BuyOnlineLink));
                    StartActivity(intent);
                    dialogProduct.Dismiss();
                };
                // This tracking call is awaited before the remaining handlers are attached and
                // before Show, so the dialog appears only once the request has returned.
                await NetworkService.Current.Track(new TrackingRequest
                {
                    Url = selectedItem.BuyOnlineLink,
                    ProductId = selectedItem.ProductId,
                    Type = TrackTypes.BenefitsProductLink
                });
            }
            else
            {
                textviewBuyText.Visibility = ViewStates.Gone;
                buttonBuyNowProduct.Visibility = ViewStates.Gone;
            }

            var buttonAddToCard = (View)view.FindViewById<Button>(Resource.Id.button_productdialog_addtocard);
            buttonAddToCard.Click += delegate
            {
                // Stores the product id in RewardCollection, then selects tab 3 and moves the
                // pager to page 3 with animation; the pager moves only when the tab layout was
                // found.
                RewardCollection.ProductId = selectedItem.ProductId;

                var tabs = Activity.FindViewById<TabLayout>(Resource.Id.tabs);

                if (tabs != null)
                {
                    tabs.GetTabAt(3).Select();

                    var pager = Activity.FindViewById<LockedViewPager>(Resource.Id.pager);

                    if (pager != null)
                    {
                        pager.SetCurrentItem(3, true);
                    }
                }

                dialogProduct.Dismiss();
            };
            // Add-to-cart is hidden in online mode, the same rule used for the merchant section.
            buttonAddToCard.Visibility = AuthorizationService.IsOnlineOption() ? ViewStates.Gone : ViewStates.Visible;

            var buttonClose = (View)view.FindViewById<TextView>(Resource.Id.imageview_close_dialog);
            buttonClose.Click += delegate
            {
                dialogProduct.Dismiss();
            };

            dialogProduct.Show();
        }

        [InjectOnClick(Resource.Id.button_shop_inlinelink)]
        async void ShopOnlineLink_Click(object sender, EventArgs e)
        {
            // Asks for confirmation first; Continue opens Reward.ExternalLink, or the fallback
            // link text resource when ExternalLink is null or empty, and tracks the event.
            Activity?.RunOnUiThread(() =>
            {

                AlertDialog.Builder alert = new AlertDialog.Builder(Activity);
                alert.SetTitle(Text.Tab_Title_Shop);
                alert.SetMessage(Text.BenefitTab_Shopping_Jalvavia_Redirect_Message);
                alert.SetPositiveButton(Text.Continue, (senderAlert, args) =>
                {

                    Intent intent = new Intent(Intent.ActionView, Uri.Parse(string.IsNullOrEmpty(Reward.ExternalLink) ? Text.OTCOffers_Jalvavia_Link : Reward.ExternalLink));
                    StartActivity(intent);
                    AppTrackingService.Track(TrackingEvent.OTCBenefitsShopJalvaviacom);
                });

                alert.Show();
            });
        }

        [InjectOnClick(Resource.Id.textView_merchants_show_all)]
        async void MerchantShowAll_Click(object sender, EventArgs e)
        {
            // Clears the filter, collapses the list and resets the header before reloading, so
            // RefreshOffers requests products for all merchants.
            _merchantFilter = 0;
            ToggleMerchantDisplay(false);
            SetMerchantHeader(string.Empty);

            await RefreshOffers(CancellationTokenSource).ConfigureAwait(false);

            // After ConfigureAwait(false) the code may be off the UI thread, so the adapter is
            // updated inside RunOnUiThread; -1 marks that no merchant is highlighted.
            Activity?.RunOnUiThread(() =>
            {
                _adapterMerchants.SelectedPosition = -1;

                _adapterMerchants.NotifyDataSetChanged();
            });
        }

        /// <summary>
        /// Only the IME search action triggers a search and hides the soft keyboard.
        /// </summary>
        void HandleEditorAction(object sender, TextView.EditorActionEventArgs e)
        {
            if (e.ActionId == ImeAction.Search)
            {
                SearchProducts_Click(sender, e);

                InputMethodManager imm = (InputMethodManager)Activity.GetSystemService(Context.InputMethodService);
                imm.HideSoftInputFromWindow(editTextSearchProducts.WindowToken, 0);

                e.Handled = true;
            }

            e.Handled = false;
        }

        private async Task<IReadOnlyList<Merchant>> LoadMerchants(CancellationTokenSource tokenSource = null)
        {
            // Activity is cast to BaseActivity to get the activity-indicator wrapper, so the cast
            // throws InvalidCastException if the host activity is another type.
            var data = await ((BaseActivity) Activity).InvokeWithActivityIndicator(NetworkService.Current.GetMerchantsAsync(Reward.BenefitId, Reward.PromotionId, tokenSource: tokenSource), tokenSource).ConfigureAwait(false);

            return data;
        }

        private Task InitializeMerchants(CancellationTokenSource tokenSource = null)
        {

            // Off the UI thread, waits for the stored merchant list and the zip code, then on the
            // UI thread builds a horizontal merchant list. A null list becomes an empty one, so
            // ToggleMerchantDisplay(true) shows the no-merchants text. The list always opens
            // expanded with the select-store header.
            return Task.Factory.StartNew(async state =>
            {
                var fragment = (BenefitsFragment)state;

                var merchants = await _merchantsTask.ConfigureAwait(false);
                var zipcode = await NetworkService.Current.GetCurrentZipCode().ConfigureAwait(false);

                Activity?.RunOnUiThread(() =>
                {

                    textViewUpdateLocation.Text = zipcode;

                    recyclerViewMerchants.SetLayoutManager(new LinearLayoutManager(Context, LinearLayoutManager.Horizontal, false));

                    fragment._adapterMerchants = new Adapters.MerchantAdapter(Context, merchants ?? new List<Merchant> { });
                    SetMerchantHeader(string.Empty);
                    ToggleMerchantDisplay(true);

                    // A new adapter is built on each call, including after a location update, and
                    // the click handler is attached to that new instance.
                    _adapterMerchants.ItemClick += Adapter_MerchantClick;
                    recyclerViewMerchants.SetAdapter(_adapterMerchants);

                });

            }, this, tokenSource.Token);
        }

        [InjectOnClick(Resource.Id.layout_update_merchants)]
        void UpdateMerchants_Click(object sender, EventArgs e)
        {
            // Expands the list when it is hidden and collapses it when it is shown.
            ToggleMerchantDisplay(recyclerViewMerchants.Visibility == ViewStates.Gone);
        }

        /// <summary>
        /// Tapping the merchant that is already filtered clears the filter, and tapping another
        /// merchant selects it. For example, with _merchantFilter 7, a tap on merchant 7 gives
        /// filter 0 and highlight -1, and a tap on merchant 9 gives filter 9 and that merchant's
        /// position. Negative positions are ignored.
        /// </summary>
        async void Adapter_MerchantClick(object sender, RecyclerClickEventArgs e)
        {
            if (e.Position >= 0)
            {
                var merchant = _adapterMerchants._merchants[e.Position];
                var merchantId = merchant.Id;
                int clickedPosition;

                if (_merchantFilter == merchantId)
                {
                    _merchantFilter = 0;
                    clickedPosition = -1;
                    ToggleMerchantDisplay(false);
                    SetMerchantHeader(string.Empty);
                }
                else
                {
                    _merchantFilter = merchantId;
                    clickedPosition= e.Position;
                    ToggleMerchantDisplay(false);
                    SetMerchantHeader(merchant.Name.Truncate(16));
                }

                var tokenSource = CancellationTokenSource;

                // The product reload is awaited before the highlight changes, so the list
                // highlight moves only after the new products are in the grid.
                await ((BaseActivity) Activity).InvokeWithActivityIndicator(RefreshOffers(tokenSource), tokenSource).ConfigureAwait(false);

                Activity?.RunOnUiThread(() =>
                {
                    _adapterMerchants.SelectedPosition = clickedPosition;

                    _adapterMerchants.NotifyDataSetChanged();
                });
            }
        }

        /// <summary>
        /// With showList true and at least one merchant, the list and the location link are shown,
        /// and show-all appears only when there is more than one merchant and a filter is set. With
        /// no adapter or no items, only the no-merchants text and the location link show. With
        /// false, all four views are hidden. The arrow icon follows the state.
        /// </summary>
        private void ToggleMerchantDisplay(bool showList)
        {
            if (showList)
            {
                imageviewMerchantExpand.SetImageResource(Resource.Drawable.ic_merchants_dropdown_up);

                if (_adapterMerchants != null && _adapterMerchants.ItemCount > 0)
                {
                    textViewNoMerchants.Visibility = ViewStates.Gone;
                    recyclerViewMerchants.Visibility = ViewStates.Visible;
                    textViewUpdateLocation.Visibility = ViewStates.Visible;
                    textViewMerchantsShowAll.Visibility = (_adapterMerchants.ItemCount > 1 && _merchantFilter != 0) ? ViewStates.Visible : ViewStates.Gone;
                }
                else
                {
                    textViewNoMerchants.Visibility = ViewStates.Visible;
                    recyclerViewMerchants.Visibility = ViewStates.Gone;
                    textViewUpdateLocation.Visibility = ViewStates.Visible;
                    textViewMerchantsShowAll.Visibility = ViewStates.Gone;
                }
            }
            else
            {
                imageviewMerchantExpand.SetImageResource(Resource.Drawable.ic_merchants_dropdown_down);

                recyclerViewMerchants.Visibility = ViewStates.Gone;
                textViewUpdateLocation.Visibility = ViewStates.Gone;
                textViewMerchantsShowAll.Visibility = ViewStates.Gone;
                textViewNoMerchants.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// A null or empty name restores the select-store prompt and hides the name view; any other
        /// name clears the prompt and shows the name.
        /// </summary>
        private void SetMerchantHeader(string merchantName)
        {
            if (string.IsNullOrEmpty(merchantName))
            {
                textViewMerchantsHeader.Text = Text.Offer_Select_Store;
                textViewMerchantsHeaderName.Visibility = ViewStates.Gone;
            }
            else
            {
                textViewMerchantsHeader.Text = string.Empty;
                textViewMerchantsHeaderName.Text = merchantName;
                textViewMerchantsHeaderName.Visibility = ViewStates.Visible;
            }
        }

        [InjectOnClick(Resource.Id.textView_update_location)]
        void UpdateLocation_Click(object sender, EventArgs e)
        {
            // Opens the location screen; the zip code label here changes only in
            // ProcessLocationUpdate after the location broadcast arrives.
            var activityBenefitList = new Intent(Activity, typeof(UpdateLocationActivity));
            Activity.StartActivity(activityBenefitList);
        }

        /// <summary>
        /// Requests page one with an empty search term, the current merchant and department, and
        /// the initial row offset and size. tokenSource.Token is read directly, so a null
        /// tokenSource throws NullReferenceException.
        /// </summary>
        private async Task<GetBenefitsResponse> LoadOffers(CancellationTokenSource tokenSource = null)
        {
            var data = await ((BaseActivity) Activity).InvokeWithActivityIndicator(NetworkService.Current.GetBenefitProducts(string.Empty, _initialRowIndex, _initialLoadMaxRows,
                                                                               _merchantFilter, _selectedDepartmentId, Reward.BenefitId,
                                                                               Reward.PromotionId, tokenSource.Token), tokenSource).ConfigureAwait(false);

            return data;
        }

        /// <summary>
        /// Gets the benefits summary with an empty search term and the current merchant;
        /// InitializeBenefitsOffers uses its Departments for the filter strip.
        /// </summary>
        private async Task<GetBenefitsResponse> LoadBenefits(CancellationTokenSource tokenSource = null)
        {
            var data = await ((BaseActivity) Activity).InvokeWithActivityIndicator(NetworkService.Current.GetBenefitsSummary(string.Empty, _merchantFilter,
                                                                               Reward.BenefitId, Reward.PromotionId, tokenSource.Token), tokenSource).ConfigureAwait(false);

            return data;
        }

        /// <summary>
        /// No request is made when ContentImageCollection.IsLoaded is already true; otherwise the
        /// fetched images are stored there.
        /// </summary>
        private async Task LoadBrandImages(CancellationTokenSource tokenSource = null)
        {
            if (!ContentImageCollection.IsLoaded)
            {
                var brandImages = await NetworkService.Current.GetBrandImages(tokenSource.Token).ConfigureAwait(false);

                ContentImageCollection.SetContentImages(brandImages.ContentImages);
            }
        }

        /// <summary>
        /// Waits for the summary and first product page started in OnCreate. Then, on the UI
        /// thread, it alerts when no products came back and shows the shop button only when
        /// Reward.ExternalLink is set. It also resets paging from TotalPages, fills the grid with
        /// department headers, builds the department strip and reveals the three sections.
        /// </summary>
        private Task InitializeBenefitsOffers(CancellationTokenSource tokenSource = null)
        {
            return Task.Factory.StartNew(async state =>
            {
                var fragment = (BenefitsFragment)state;

                var otcBenefits = await _benefitsTask.ConfigureAwait(false);
                var otcProducts = await _offersTask.ConfigureAwait(false);

                Activity?.RunOnUiThread(() =>
                {
                    // A null Benefits list becomes empty, so Any and the adapter never receive
                    // null.
                    var offers = otcProducts.Benefits ?? new List<Benefit>();

                    if (!offers.Any())
                    {
                        fragment.DisplayAlert(Text.OTCOffers_NoneFound);
                    }

                    if (String.IsNullOrEmpty(Reward.ExternalLink))
                    {
                        buttonShopInlinelink.Visibility = ViewStates.Gone;
                    }
                    else
                    {
                        buttonShopInlinelink.Visibility = ViewStates.Visible;
                    }
                  
                    // Paging is reset before the adapter and scroll listener are set up, so the
                    // listener reads this response's page count.
                    fragment.InitializePaging(otcProducts.TotalPages);
                    SetupAdapter(offers, true);
                    SetupDepartmentFilter(otcBenefits.Departments);

                    layoutMerchants.Visibility = ViewStates.Visible;
                    layoutSearchBar.Visibility = ViewStates.Visible;
                    layoutOTCOffers.Visibility = ViewStates.Visible;
                });
            }, this);
        }

        /// <summary>
        /// Creates the grid adapter on first use and later only swaps its list, so the item click
        /// handler is attached once. Each call attaches a new two-column layout manager and a new
        /// scroll listener bound to it. The adapter is set only when the grid has none; otherwise a
        /// data-changed notification redraws it.
        /// </summary>
        protected void SetupAdapter(IReadOnlyList<Benefit> preparedOffers,
                                    bool showDepartmentHeader)
        {
            if (_adapterOTCOffers == null)
            {
                _adapterOTCOffers = new Adapters.BenefitAdapter(preparedOffers.ToList(), showDepartmentHeader);
                _adapterOTCOffers.ItemClick += Adapter_ItemClick;
            }
            else
            {
                _adapterOTCOffers.SetBenefits(preparedOffers.ToList(), showDepartmentHeader);
            }

            var gridLayoutManager = new GridLayoutManager(Context, 2);

            recyclerViewOTCOffers.SetLayoutManager(gridLayoutManager);
            recyclerViewOTCOffers.AddOnScrollListener(new CustomScrollListener(this, gridLayoutManager));

            if (recyclerViewOTCOffers.GetAdapter() == null)
            {
                recyclerViewOTCOffers.SetAdapter(_adapterOTCOffers);
            }
            else
            {
                _adapterOTCOffers.NotifyDataSetChanged();
            }

            // The toolbar collapses on scroll only when the last item is not fully visible. For
            // example, with 30 items and item 11 as the last complete one, 11 < 29 turns scrolling
            // on; if all 30 fit, 29 < 29 is false and it stays pinned.
            var shouldScroll = gridLayoutManager.FindLastCompletelyVisibleItemPosition() < _adapterOTCOffers.ItemCount - 1;

            ToolbarScrolling(shouldScroll);
        }

        [InjectOnClick(Resource.Id.imageview_search)]
        async void SearchProducts_Click(object sender, EventArgs e)
        {
            var tokenSource = CancellationTokenSource;
            await ((BaseActivity) Activity).InvokeWithActivityIndicator(RefreshOffers(tokenSource), tokenSource).ConfigureAwait(false);

            AppTrackingService.Track(TrackingEvent.OTCBenefitsSearchBar, AdditionalProperty.TermSearched, editTextSearchProducts.Text);
        }

        /// <summary>
        /// Reloads page one with the current search text and merchant and no department, then
        /// fetches departments for the same search and merchant, and rebuilds the grid and strip on
        /// the UI thread. It returns quietly when the fragment is detached, and throws
        /// OperationCanceledException when the token is already cancelled.
        /// </summary>
        private async Task RefreshOffers(CancellationTokenSource tokenSource = null)
        {
            if (Activity == null)
            {
                return;
            }

            // Falls back to the inherited CancellationTokenSource when none is passed.
            _tokenSource = tokenSource ?? CancellationTokenSource;
            var token = _tokenSource.Token;

            token.ThrowIfCancellationRequested();

            var offers = await UpdateOffers(_initialRowIndex, _initialLoadMaxRows).ConfigureAwait(false);
            var departments = await ((BaseActivity)Activity).InvokeWithActivityIndicator(NetworkService.Current.GetBenefitProductDepartments(editTextSearchProducts.Text, 
                                                                                          _merchantFilter, Reward.BenefitId, Reward.PromotionId, token), _tokenSource).ConfigureAwait(false);

            Activity?.RunOnUiThread(() =>
            {
                // An empty result turns toolbar collapsing off and shows the no-results-for-search
                // alert, and the grid is still reset to the empty list.
                if (!offers.Any())
                {
                    ToolbarScrolling(false);
                    DisplayAlert(Text.OTCOffers_NoneFound_Search);
                }

                SetupAdapter(offers, true);
                SetupDepartmentFilter(departments);
            });
        }

        /// <summary>
        /// Fetches one page of products for the search text and current merchant, with deptid
        /// passed as given (null for all departments). A null Benefits list becomes empty. Paging
        /// is reset from the response, so every caller restarts from PAGE_START.
        /// </summary>
        private async Task<IReadOnlyList<Benefit>> UpdateOffers(int initialRowIndex, int maxrows, decimal? deptid = null, CancellationTokenSource tokenSource = null)
        {
            var ts = tokenSource ?? CancellationTokenSource;
            var token = ts.Token;
            token.ThrowIfCancellationRequested();

            var newData = await ((BaseActivity) Activity).InvokeWithActivityIndicator(NetworkService.Current.GetBenefitProducts(editTextSearchProducts.Text,
                                                                                 initialRowIndex, maxrows, _merchantFilter,
                                                                                 deptid, Reward.BenefitId, Reward.PromotionId, token), ts).ConfigureAwait(false);
            var data = newData.Benefits ?? new List<Benefit>();

            InitializePaging(newData.TotalPages);

            return data;
        }

        /// <summary>
        /// Starts again at page one and marks the last page only when the response has exactly one
        /// page; for example, TotalPages 1 gives isLastPage true and TotalPages 4 gives false.
        /// isLoading is left as it is.
        /// </summary>
        private void InitializePaging(int totalPagesProducts)
        {
            currentPage = PAGE_START;
            totalPages = totalPagesProducts;
            isLastPage = currentPage == totalPages ? true : false;
        }

        /// <summary>
        /// Checks camera permission, requests it when not granted, and opens the scanner only when
        /// the result is Granted. When it is denied and the system will not show a rationale, tells
        /// the user to allow the camera in settings. The scanner-view event is tracked on every
        /// path that reaches the end.
        /// </summary>
        [InjectOnClick(Resource.Id.imageview_scan)]
        async void ScanProduct_Click(object sender, EventArgs e)
        {
            var status = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Camera).ConfigureAwait(false);

            if (status != PermissionStatus.Granted)
            {
                var results = await CrossPermissions.Current.RequestPermissionsAsync(Permission.Camera).ConfigureAwait(false);

                // The status is replaced only when the result dictionary has a camera entry;
                // otherwise the earlier status stands.
                if (results.ContainsKey(Permission.Camera))
                    status = results[Permission.Camera];
            }

            if (status == PermissionStatus.Granted)
            {
                var activityScanProduct = new Intent(Activity, typeof(ScanProductActivity));
                StartActivity(activityScanProduct);
            }
            else if (!await CrossPermissions.Current.ShouldShowRequestPermissionRationaleAsync(Permission.Camera).ConfigureAwait(false))
            {
                Activity?.RunOnUiThread(() =>
                {
                    DisplayAlert("Please allow access to the device's camera in your system settings");
                });
                
            }

            AppTrackingService.Track(TrackingEvent.OTCBenefitsViewScanner);
        }

        /// <summary>
        /// Builds and shows a dialog, so it must run on the UI thread, which is why off-thread
        /// callers wrap it in RunOnUiThread. The OK button has no action of its own and only
        /// dismisses.
        /// </summary>
        private void DisplayAlert(string message)
        {
            AlertDialog.Builder alert = new AlertDialog.Builder(Activity);
            alert.SetTitle(Text.app_name);
            alert.SetMessage(message);
            alert.SetPositiveButton(Resource.String.OK, (sender, eventArgs) =>
            {

            });

            alert.Show();
        }

        /// <summary>
        /// Sorts departments by SortOrder and inserts an "All" entry at index 0, so strip position
        /// n maps to _departments[n] and position 0 means all. A new adapter and click handler are
        /// created on every call.
        /// </summary>
        void SetupDepartmentFilter(List<Department> departments)
        {
            _departments = departments.OrderBy(o => o.SortOrder).ToList();
            _departments.Insert(0, new Department { Name = Text.OTCOffers_Department_Filter_All });

            _departmentFilterAdapter = new Adapters.DepartmentFilterAdapter(Context, _departments.Select(s => s.Name).ToList());
            _departmentFilterAdapter.ItemClick += Adapter_DepartmentFilterClick;

            recyclerViewDepartmentFilter.SetLayoutManager(new LinearLayoutManager(Context, LinearLayoutManager.Horizontal, false));
            recyclerViewDepartmentFilter.Visibility = ViewStates.Visible;
            recyclerViewDepartmentFilter.SetAdapter(_departmentFilterAdapter);
        }

        async void Adapter_DepartmentFilterClick(object sender, RecyclerClickEventArgs e)
        {
            // The click is forwarded with the tapped strip position.
            await DepartmentFilterSelected(e.Position).ConfigureAwait(false);
        }

        /// <summary>
        /// Maps a strip position to a department id: positions below 1 give null (All), and others
        /// give the entry at that position. For example, sorted [A, B] become [All, A, B], and
        /// position 2 gives B's Id. A tap on the department already selected does nothing.
        /// </summary>
        private async Task DepartmentFilterSelected(int position)
        {
            decimal? departmentId;

            //All
            if (position < 1)
            {
                departmentId = null;
            }
            else if (position - 1 > _departments.Count)
            {
                departmentId = _selectedDepartmentId;
            }
            else
            {
                departmentId = _departments[position].Id;
            }

            if (_selectedDepartmentId != departmentId)
            {
                // Department headers are shown only for All. The selection fields change only
                // after this reload returns, so a failed request leaves the previous department
                // selected.
                SetupAdapter(await UpdateOffers(_initialRowIndex, _initialLoadMaxRows, departmentId), !departmentId.HasValue);

                _selectedDepartmentId = departmentId;
                _departmentFilterAdapter.SelectedPosition = position;
                _departmentFilterAdapter.NotifyDataSetChanged();
                AppTrackingService.Track(TrackingEvent.OTCBenefitsChooseBanner, AdditionalProperty.Department, _selectedDepartmentId.ToString());
            }
        }

        /// <summary>
        /// true sets the exit-until-collapsed and scroll flags so the collapsing toolbar can hide
        /// while the grid scrolls, and false clears all flags so it stays expanded. Reassigning
        /// LayoutParameters applies the change. Nothing happens when the fragment is detached or
        /// the toolbar is not found.
        /// </summary>
        public void ToolbarScrolling(bool isOn)
        {
            if (Activity == null)
            {
                return;
            }

            var collapsingToolView = (CollapsingToolbarLayout)Activity.FindViewById(Resource.Id.collapsingToolbar);

            if (collapsingToolView != null)
            {

                var param = (Google.Android.Material.AppBar.AppBarLayout.LayoutParams)collapsingToolView.LayoutParameters;
                if (isOn)
                {
                    param.ScrollFlags = Google.Android.Material.AppBar.AppBarLayout.LayoutParams.ScrollFlagExitUntilCollapsed |
                                        Google.Android.Material.AppBar.AppBarLayout.LayoutParams.ScrollFlagScroll;

                }
                else
                {
                    param.ScrollFlags = 0;
                }

                collapsingToolView.LayoutParameters = param;
            }

        }

        /// <summary>
        /// Called by Receiver for each broadcast; only the location update action is handled, and
        /// nothing happens once the fragment is detached.
        /// </summary>
        public async void ProcessMessage(Intent intent)
        {
            if (Activity == null)
            {
                return;
            }

            var action = intent.Action;
            if (action == "com.pelralix.calvirel.locationupdatemessage")
            {
                var tokenSource = CancellationTokenSource;
                await ((BaseActivity) Activity).InvokeWithActivityIndicator(ProcessLocationUpdate(), tokenSource).ConfigureAwait(false);
            }

        }

        /// <summary>
        /// Starts the header refresh without waiting, replaces the merchant request, and reloads
        /// products. It then updates the zip code label, using the update-location text when the
        /// zip code is null, waits for the header, and rebuilds the merchant list from the new
        /// request.
        /// </summary>
        private async Task ProcessLocationUpdate(CancellationTokenSource tokenSource = null)
        {
            var ts = tokenSource ?? CancellationTokenSource;

            var setRewardHeaderData = SetRewardHeaderData(true, ts);

            // Must be set before the InitializeMerchants call at the end, which awaits whichever
            // task this field holds.
            _merchantsTask = LoadMerchants(CancellationTokenSource);

            await RefreshOffers(CancellationTokenSource).ConfigureAwait(false);

            var zipcode = await NetworkService.Current.GetCurrentZipCode().ConfigureAwait(false);

            Activity?.RunOnUiThread(() =>
            {
                textViewUpdateLocation.Text = zipcode ?? Text.Update_Location_Button;
            });
                
            await setRewardHeaderData;

            await InitializeMerchants(CancellationTokenSource).ConfigureAwait(false);
        }

        /// <summary>
        /// Fetches the page in currentPage, already advanced by the scroll listener, and appends it
        /// to the grid. The offset is _initialRowIndex + (currentPage - PAGE_START) *
        /// _initialLoadMaxRows, so with the defaults page 2 starts at row 20 and page 3 at row 40.
        /// isLoading is cleared after the append, and reaching totalPages sets isLastPage.
        /// </summary>
        private async void loadNextPage()
        {
            Android.Util.Log.Debug("BenefitsFragment", "loadNextPage: " + currentPage);

            isLoading = true;

            var newData = await ((BaseActivity) Activity).InvokeWithActivityIndicator(NetworkService.Current.GetBenefitProducts(editTextSearchProducts.Text, _initialRowIndex + (currentPage - PAGE_START) * _initialLoadMaxRows, _initialLoadMaxRows,
                                                                                  _merchantFilter, _selectedDepartmentId, Reward.BenefitId,
                                                                                  Reward.PromotionId));

            var data = newData.Benefits ?? new List<Benefit>();

            _adapterOTCOffers.AddAll(data.ToList());

            isLoading = false;

            if (currentPage == totalPages) isLastPage = true;
        }

        /// <summary>
        /// The parameterless constructor leaves owner null, so such an instance ignores broadcasts;
        /// only the one built in OnCreate forwards them to the fragment.
        /// </summary>
        [BroadcastReceiver(Enabled = true), IntentFilter(new[] { "com.pelralix.calvirel.locationupdatemessage" })]
        internal class Receiver : BroadcastReceiver
        {
            private BenefitsFragment owner;

            public Receiver() { }
            public Receiver(BenefitsFragment owner) { this.owner = owner; }

            public override void OnReceive(Context context, Intent intent)
            {
                owner?.ProcessMessage(intent);
            }
        }

        /// <summary>
        /// Gives PaginationScrollListener the fragment's paging fields. When asked for more items,
        /// it sets isLoading and advances currentPage synchronously, before loadNextPage reaches
        /// its await, so isLoading reports true from that point.
        /// </summary>
        internal class CustomScrollListener : PaginationScrollListener
        {
            private BenefitsFragment _fragment;

            public CustomScrollListener(BenefitsFragment fragment, LinearLayoutManager layoutManager) : base(layoutManager)
            {
                _fragment = fragment;
            }

            public override int getTotalPageCount()
            {
                return _fragment.totalPages;
            }

            public override bool isLastPage()
            {
                return _fragment.isLastPage;
            }

            public override bool isLoading()
            {
                return _fragment.isLoading;
            }

            protected override void loadMoreItems()
            {
                _fragment.isLoading = true;
                _fragment.currentPage++;

                _fragment.loadNextPage();
            }
        }
    }

}
