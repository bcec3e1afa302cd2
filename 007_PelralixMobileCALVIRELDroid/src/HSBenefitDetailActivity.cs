/*
 * Shows the full detail of one benefit offer that arrives as JSON in the launching Intent, and
 * lets the user favorite it or unlock it. OnCreate deserializes the offer and starts the product
 * and merchant network loads. While those run, it binds the header and the unlock section. Tapping
 * a product in the horizontal product list fetches that product's detail into two web views, which
 * a tab layout switches between. Favorite and unlock changes are written to the matching
 * HSBenefitCollection entry, broadcast locally as the serialized offer so list and grid screens
 * can refresh, and sent through NetworkService.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using Android.Webkit;
using AndroidX.AppCompat.Widget;
using AndroidX.LocalBroadcastManager.Content;
using AndroidX.RecyclerView.Widget;
using Com.Lilarcor.Cheeseknife;
using Google.Android.Material.Tabs;
using Newtonsoft.Json;
using Plugin.CurrentActivity;
using Pelralix.Mobile.Droid;
using Pelralix.Mobile.CALVIREL.Droid.Adapters;
using Pelralix.Mobile.CALVIREL.Resources;
using Pelralix.Mobile.CALVIREL.Services;
using Square.Picasso;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Product = Pelralix.Mobile.CALVIREL.Standard.Models.Benefits.Product;

namespace Pelralix.Mobile.CALVIREL.Droid
{
    [Activity(Label = "@string/app_name", ConfigurationChanges = (global::Android.Content.PM.ConfigChanges.Orientation | global::Android.Content.PM.ConfigChanges.ScreenSize), ScreenOrientation = global::Android.Content.PM.ScreenOrientation.Portrait)]
    public class HSBenefitDetailActivity : BaseActivity
    {
        /// <summary>
        /// Intent extra key under which the offer arrives as JSON; the same key carries the updated
        /// offer in the local update broadcasts.
        /// </summary>
        public const string OfferArgument = "OfferDetail";

        [InjectView(Resource.Id.toolbarTransactiondetail)]
        AndroidX.AppCompat.Widget.Toolbar _toolbarTransactiondetail;

        #region Benefit Detail Header

        [InjectView(Resource.Id.textViewOfferAmountName)]
        TextView _textViewOfferAmountName;

        [InjectView(Resource.Id.textViewBrand)]
        TextView _textViewBrand;

        [InjectView(Resource.Id.textViewOfferName)]
        TextView _textViewOfferName;

        [InjectView(Resource.Id.textViewOfferExpires)]
        TextView _textViewOfferExpires;

        [InjectView(Resource.Id.textViewOfferPromotionDetail)]
        TextView _textViewOfferPromotiondetail;

        [InjectView(Resource.Id.imageViewOffer)]
        ImageView _imageViewOffer;

        [InjectView(Resource.Id.buttonFavorite)]
        ImageButton _buttonFavorite;

        #endregion

        #region Product Detail

        [InjectView(Resource.Id.textViewProducts)]
        TextView _textViewProducts;

        [InjectView(Resource.Id.recyclerViewProducts)]
        RecyclerView _recyclerViewProducts;

        [InjectView(Resource.Id.tabLayoutProductDetail)]
        TabLayout _tablayoutProductDetail;

        [InjectView(Resource.Id.webViewProductDetail)]
        WebView _webViewProductDetail;

        [InjectView(Resource.Id.webViewProductNutrition)]
        WebView _webViewProductNutrition;

        #endregion

        #region Offer Redemption

        [InjectView(Resource.Id.layoutUnlockOffer)]
        LinearLayout _layoutUnlockOffer;

        [InjectView(Resource.Id.buttonGrabOffer)]
        Button _buttonGrabOffer;

        [InjectView(Resource.Id.textviewUnlockDescription)]
        TextView _textviewUnlockDescription;

        [InjectView(Resource.Id.textViewOfferUnlocked)]
        TextView _textviewOfferUnlocked;

        #endregion

        #region Merchant Detail

        [InjectView(Resource.Id.textviewMerchantBanner)]
        TextView _textviewMerchantBanner;

        [InjectView(Resource.Id.recyclerViewMerchants)]
        RecyclerView _recyclerViewMerchants;

        [InjectView(Resource.Id.textviewExpirationFlag)]
        TextView _textviewExpirationFlag;

        [InjectView(Resource.Id.textviewNewFlag)]
        TextView _textviewNewFlag;

        private Adapters.MerchantAdapter _adapterMerchants;

        #endregion

        /// <summary>
        /// Created once products load; item clicks read its product list and set its selected
        /// position.
        /// </summary>
        public ProductsAdapter _adapterProducts;

        /// <summary>
        /// Deserialized offer that every bind, toggle and unlock step reads and changes.
        /// </summary>
        private Benefit _benefit;

        public Action<Benefit> _updateBenefit;

        protected override int LayoutResource => Resource.Layout.activity_benefit_detail;

        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);

            var json = Intent.GetStringExtra(HSBenefitDetailActivity.OfferArgument);
            _benefit = JsonConvert.DeserializeObject<Benefit>(json);

            // Both loads start here but are awaited only at the end of OnCreate, so the network
            // calls overlap with toolbar, header and unlock setup.
            var loadProducts = LoadProductsInRecyclerView(_benefit);
            // The activity's token source is handed on to the merchant request.
            var loadMerchants = LoadMerchants(_benefit, this.CancellationTokenSource);

            // Toolbar
            if (_toolbarTransactiondetail != null)
            {
                SetSupportActionBar(_toolbarTransactiondetail);
                SupportActionBar.SetDisplayShowTitleEnabled(false);
                SupportActionBar.SetDisplayHomeAsUpEnabled(true);

                // cheeseknife navigation click event wasn't firing here so using base implementation
                _toolbarTransactiondetail.NavigationClick += (sender, e) => Finish();
            }

            BindOfferDetail();

            SetupUnlockOffer();

            // Tab 0 shows the product description web view and tab 1 the nutrition web view; any
            // other position leaves visibility unchanged.
            _tablayoutProductDetail.TabSelected += (sender, e) =>
            {
                switch (e.Tab.Position)
                {
                    case 0:
                        _webViewProductDetail.Visibility = ViewStates.Visible;
                        _webViewProductNutrition.Visibility = ViewStates.Gone;
                        break;
                    case 1:
                        _webViewProductNutrition.Visibility = ViewStates.Visible;
                        _webViewProductDetail.Visibility = ViewStates.Gone;
                        break;
                }
            };

            // Merchants are awaited before products, and the view-tracking event fires only after
            // both awaited tasks have finished.
            await Task.WhenAll(loadMerchants);
            await Task.WhenAll(loadProducts);

            AppTrackingService.Track(TrackingEvent.OffersDetailProductView, AdditionalProperty.OfferOrCoupon, _benefit.PromotionId.ToString());
        }

        /// <summary>
        /// Fills the header views from _benefit, so it must run after the offer is deserialized and
        /// the views are injected.
        /// </summary>
        private void BindOfferDetail()
        {
            // The trailing space matters: for fresh-produce offers the image span covers that last
            // character, so the leaf icon takes the place of the space.
            var savingsText = new SpannableStringBuilder(string.Format("Save up to {0} ", _benefit.SavingsAmount.ToString("c")));

            // Is Fresh
            if (_benefit.HasFreshProducePerks)
            {
                var imageSpan = new ImageSpan(this, Resource.Drawable.leaf, SpanAlign.Baseline);
                // For a text such as "Save up to $2.00 " (17 characters), the span runs from index
                // 16 to 17, which is the final space.
                savingsText.SetSpan(imageSpan, savingsText.Length() - 1, savingsText.Length(), SpanTypes.InclusiveExclusive);
                _textViewOfferAmountName.SetText(savingsText, TextView.BufferType.Spannable);
            }
            else
            {
                _textViewOfferAmountName.Text = savingsText.ToString();
            }

            // Name
            _textViewBrand.Text = _benefit.Brand;

            _textViewOfferName.Text = String.Join(", ", _benefit.Name, _benefit.RestrictionsDescription, _benefit.PurchaseRequirementDescription);
            _textViewOfferExpires.Text = string.Format("Expires {0}", _benefit.EffectiveEndDate);

            // Promotion Detail
            if (!string.IsNullOrEmpty(_benefit.PromotionDetail))
            {
                _textViewOfferPromotiondetail.Text = _benefit.PromotionDetail;
            }
            else
            {
                _textViewOfferPromotiondetail.Visibility = ViewStates.Gone;
            }

            // Image
            if (!string.IsNullOrEmpty(_benefit.ImageUrl))
            {
                // Picasso shows the placeholder until the image arrives; with no URL the image
                // view keeps whatever the layout gives it.
                Picasso.Get()
                    .Load(_benefit.ImageUrl)
                    .Placeholder(Resource.Drawable.benefit_place_holder)
                    .Into(_imageViewOffer);
            }

            int expirationNumber;
            if (HSBenefitExtensions.IsValidEffectiveEndDate(_benefit))
            {
                // Days left count today as well. An end date of today gives 0 + 1 = 1, tomorrow
                // gives 2, and an end date that fails the validity check falls through to 0.
                expirationNumber = DateTime.Parse(_benefit.EffectiveEndDate).Subtract(DateTime.Now.Date).Days + 1;
            }
            else
            {
                expirationNumber = 0;
            }


            // Any value up to 3, including the 0 from an invalid date, shows the expiration flag
            // and hides the new flag, so expiry wins over IsNew. In the IsNew branch the
            // expiration flag keeps its layout visibility.
            if (expirationNumber <= 3)
            {
                _textviewNewFlag.Visibility = ViewStates.Gone;
                _textviewExpirationFlag.Visibility = ViewStates.Visible;
                _textviewExpirationFlag.Text = _benefit.GetExpirationText();
            }
            else if (_benefit.IsNew)
            {
                _textviewNewFlag.Visibility = ViewStates.Visible;
            }
            else
            {
                _textviewNewFlag.Visibility = ViewStates.Invisible;
                _textviewExpirationFlag.Visibility = ViewStates.Invisible;
            }
         
            // Favorite
            _buttonFavorite.SetImageResource(_benefit.GetIsFavorite() ? Resource.Drawable.icon_favorited : Resource.Drawable.icon_not_favorited);
        }

        /// <summary>
        /// Setup unlock offer behavior
        /// </summary>
        private void SetupUnlockOffer()
        {
            // Only offers with UnlockRequired show the unlock section; for them the expiry line is
            // hidden and the unlock description takes its place.
            if (_benefit.UnlockRequired)
            {
                // Unlock Description
                _textviewUnlockDescription.Visibility = ViewStates.Visible;
                _textViewOfferExpires.Visibility = ViewStates.Gone;

                // Already unlocked, enable offer navigation (ie. unlock button is gone)
                if (_benefit.IsUnlocked)
                {
                    SetupOfferUnlocked();
                }
                else
                {
                    // Favoriting stays hidden until the offer is unlocked; SetupOfferUnlocked
                    // shows the button again.
                    _buttonFavorite.Visibility = ViewStates.Gone;

                    // Description text
                    _textviewUnlockDescription.Text = _benefit.GetUnlockText();

                    // Grab Offer
                    _layoutUnlockOffer.Visibility = ViewStates.Visible;
                    _buttonGrabOffer.Visibility = ViewStates.Visible;
                    _buttonGrabOffer.Click += (sender, e) =>
                    {
                        // Prompt user for confirmation
                        var alert = new AlertDialog.Builder(this);
                        alert.SetTitle("Grab Offer");
                        // The {0} placeholder in the resource text is filled with the offer's
                        // UnlockLength.
                        alert.SetMessage(Text.Offer_Unlock_Confirm_Text
                            .Replace("{0}", _benefit.UnlockLength.ToString()));

                        alert.SetNegativeButton(Resource.String.cancel, (source, eventArgs) => { });

                        alert.SetPositiveButton(Resource.String.ok, async (source, eventArgs) =>
                        {
                            // The local flag is set before the network call is awaited, so the
                            // collection update and the broadcast below both carry the unlocked
                            // state.
                            _benefit.IsUnlocked = true;
                            await NetworkService.Current.UnlockBenefit(_benefit);
                            AppTrackingService.Track(TrackingEvent.OffersUnlockOffer, AdditionalProperty.OfferOrCoupon, _benefit.PromotionId.ToString());

                            // update benefit collection
                            var benefitToUpdate = HSBenefitCollection.GetHSBenefits().FirstOrDefault(s => s.PromotionId == _benefit.PromotionId);
                            // The shared collection entry is matched by PromotionId; if no entry
                            // matches, that update is skipped.
                            if (benefitToUpdate != null)
                            {
                                benefitToUpdate.IsUnlocked = _benefit.IsUnlocked;
                            }

                            // send update to list / grid adapter
                            var messageIntent = new Intent("com.pelralix.calvirel.offerupdatemessage");
                            // Receivers of this action get the whole serialized offer under the
                            // OfferArgument key.
                            messageIntent.PutExtra(OfferArgument, JsonConvert.SerializeObject(_benefit));
                            LocalBroadcastManager.GetInstance(this).SendBroadcast(messageIntent);

                            _buttonGrabOffer.Visibility = ViewStates.Gone;
                            _layoutUnlockOffer.Visibility = ViewStates.Gone;

                            // Switches the section to its unlocked look, the same path taken when
                            // the offer arrives already unlocked.
                            SetupOfferUnlocked();
                        });

                        alert.Show();
                    };
                }
            }
            else
            {
                _layoutUnlockOffer.Visibility = ViewStates.Gone;
                _buttonGrabOffer.Visibility = ViewStates.Gone;
                _textviewUnlockDescription.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// Shared end state for unlocked offers: it hides the grab controls, shows the unlocked
        /// banner and the favorite button, and rewrites the description to the unlock-expiry text
        /// with UnlockLength filled in.
        /// </summary>
        private void SetupOfferUnlocked()
        {
            // Hide unlock container with button
            _layoutUnlockOffer.Visibility = ViewStates.Gone;
            _buttonGrabOffer.Visibility = ViewStates.Gone;

            // Unlocked banner
            _textviewOfferUnlocked.Visibility = ViewStates.Visible;
            // Favorite
            _buttonFavorite.Visibility = ViewStates.Visible;
            _textviewUnlockDescription.Text = Text.Offer_Unlock_Expires.Replace("{0}", _benefit.UnlockLength.ToString());
        }

        /// <summary>
        /// Loads the tapped product's detail, then marks that row selected and rebinds every row,
        /// so the old highlight turns grey and the new one blue.
        /// </summary>
        private void Adapter_ItemClick(object sender, RecyclerClickEventArgs e)
        {
            LoadProductDetail(_adapterProducts._products[e.Position]);
            _adapterProducts.SelectedPosition = e.Position;
            _adapterProducts.NotifyDataSetChanged();
        }

        /// <summary>
        /// Load products in Recycler View
        /// </summary>
        /// <parameter name="benefit"></param>
        private async Task LoadProductsInRecyclerView(Benefit benefit)
        {
            // The product fetch runs through Task.Factory.StartNew with the activity passed as
            // state, and view changes are posted back with RunOnUiThread.
            await Task.Factory.StartNew(async state =>
            {
                var self = (HSBenefitDetailActivity)state;

                var products = await NetworkService.Current.GetProducts(benefit);

                // Execute UI Thread
                if ((products != null) && (products.Count > 0))
                {
                    RunOnUiThread(() =>
                    {
                        _recyclerViewProducts.SetLayoutManager(new LinearLayoutManager(this, LinearLayoutManager.Horizontal, false));
                        _textViewProducts.Visibility = products.Count > 0 ? ViewStates.Visible : ViewStates.Gone;
                        _recyclerViewProducts.Visibility = products.Count > 0 ? ViewStates.Visible : ViewStates.Gone;

                        // A new adapter starts with SelectedPosition 0, which matches the first
                        // product whose detail is loaded just below.
                        _adapterProducts = new ProductsAdapter(this, products, _benefit);
                        _adapterProducts.ItemClick += Adapter_ItemClick;
                        _recyclerViewProducts.SetAdapter(_adapterProducts);

                        if (products.Count > 0)
                        {
                            LoadProductDetail(products[0]);
                        }
                    });
                }
            }, this);
        }

        /// <summary>
        /// Fetches merchants for the offer, then on the UI thread shows the merchant banner and
        /// horizontal list when any came back, and hides both otherwise.
        /// </summary>
        private async Task LoadMerchants(Benefit benefit, CancellationTokenSource tokenSource = null)
        {
            var merchants = await NetworkService.Current.GetMerchants(benefit, tokenSource);
            RunOnUiThread(() =>
            {
                if (merchants.Count > 0)
                {
                    _recyclerViewMerchants.SetLayoutManager(new LinearLayoutManager(this, LinearLayoutManager.Horizontal, false));

                    _adapterMerchants = new Adapters.MerchantAdapter(this, merchants);
                    _recyclerViewMerchants.SetAdapter(_adapterMerchants);

                    _textviewMerchantBanner.Visibility = ViewStates.Visible;
                    _recyclerViewMerchants.Visibility = ViewStates.Visible;
                }
                else
                {
                    _textviewMerchantBanner.Visibility = ViewStates.Gone;
                    _recyclerViewMerchants.Visibility = ViewStates.Gone;
                }
            });
        }

        /// <summary>
        /// Toggles the favorite state in order. The icon and the local offer change first, then the
        /// shared collection entry (matched by BenefitId) and the broadcast, and the server call is
        /// awaited last.
        /// </summary>
        [InjectOnClick(Resource.Id.buttonFavorite)]
        async void ButtonFavorite_Click(object sender, EventArgs e)
        {
            var isFavorited = !_benefit.GetIsFavorite();

            _buttonFavorite.SetImageResource(isFavorited ? Resource.Drawable.icon_favorited : Resource.Drawable.icon_not_favorited);
            _benefit.SetIsFavorite(isFavorited);

            var benefitToUpdate = HSBenefitCollection.GetHSBenefits().FirstOrDefault(s => s.BenefitId == _benefit.BenefitId);
            if (benefitToUpdate != null)
            {
                benefitToUpdate.SetIsFavorite(isFavorited);
            }

            // send update to list / grid adapter
            var messageIntent = new Intent("com.pelralix.calvirel.offerupdatemessage");
            messageIntent.PutExtra(OfferArgument, JsonConvert.SerializeObject(_benefit));
            LocalBroadcastManager.GetInstance(this).SendBroadcast(messageIntent);

            await NetworkService.Current.SetFavorite(_benefit.BenefitId, isFavorited);
        }

        /// <summary>
        /// Static so item clicks can call it. It finds its views through CrossCurrentActivity, so
        /// the current activity must contain the detail tab layout and both web views.
        /// </summary>
        public static async Task LoadProductDetail(Product item)
        {
            var detail = await NetworkService.Current.GetProductDetail(item.Id);

            var tabLayout = (TabLayout)CrossCurrentActivity.Current.Activity.FindViewById(Resource.Id.tabLayoutProductDetail);
            tabLayout.Visibility = ViewStates.Visible;
            var webViewDetail = (WebView)CrossCurrentActivity.Current.Activity.FindViewById(Resource.Id.webViewProductDetail);
            // The description is loaded as HTML text, and the nutrition data is turned into HTML
            // by NutritionTable.
            webViewDetail.LoadData(detail.Description, "text/html", "UTF-8");

            var webViewProductNutrition = (WebView)CrossCurrentActivity.Current.Activity.FindViewById(Resource.Id.webViewProductNutrition);
            var nutritionTable = new NutritionTable(detail.Nutrition);
            webViewProductNutrition.LoadData(nutritionTable.AsHtml(), "text/html", "UTF-8");

            // Keeps the user's current tab when another product is chosen: tab 0 shows the
            // description, any other tab shows nutrition.
            if (tabLayout.SelectedTabPosition == 0)
            {
                webViewDetail.Visibility = ViewStates.Visible;
                webViewProductNutrition.Visibility = ViewStates.Gone;
            }
            else
            {
                webViewDetail.Visibility = ViewStates.Gone;
                webViewProductNutrition.Visibility = ViewStates.Visible;
            }
        }

        /// <summary>
        /// Row view for one product. Its click handler reads AdapterPosition at click time, so the
        /// reported position reflects the row's current place in the adapter.
        /// </summary>
        public class ProductHolder : RecyclerView.ViewHolder
        {
            [InjectView(Resource.Id.imageViewProduct)]
            ImageView _imageViewProduct;

            [InjectView(Resource.Id.textViewProduct)]
            TextView _textViewProduct;

            [InjectView(Resource.Id.textViewProductOfferAmount)]
            TextView _textViewProductOfferAmount;

            [InjectView(Resource.Id.viewProductHighlight)]
            View _viewProductHighlight;

            public ProductHolder(View itemView, Action<RecyclerClickEventArgs> clickListener) : base(itemView)
            {
                Cheeseknife.Inject(this, itemView);
                itemView.Click += (sender, e) => clickListener(new RecyclerClickEventArgs { View = itemView, Position = AdapterPosition });
            }

            /// <summary>
            /// The row whose index equals the adapter's selected position gets the DeepBlue
            /// highlight and every other row gets GreyLight. The savings text shows the offer's
            /// amount, the same on every row.
            /// </summary>
            public void BindProduct(Context context, Product product, Benefit benefit, int selectPosition, int actualPosition)
            {
                // Highlights Color
                if (selectPosition == actualPosition)
                {
                    _viewProductHighlight.SetBackgroundColor(new global::Android.Graphics.Color(AndroidX.Core.Content.ContextCompat.GetColor(context, Resource.Color.DeepBlue)));
                }
                else
                {
                    _viewProductHighlight.SetBackgroundColor(new global::Android.Graphics.Color(AndroidX.Core.Content.ContextCompat.GetColor(context, Resource.Color.GreyLight)));
                }

                _textViewProduct.Text = product.Name;

                if (!string.IsNullOrEmpty(product.ImageUrl))
                {
                    Picasso.Get()
                        .Load(product.ImageUrl)
                        .Placeholder(Resource.Drawable.benefit_place_holder)
                        .Into(_imageViewProduct);
                }

                _textViewProductOfferAmount.Text = string.Format("Save up to {0} ", benefit.SavingsAmount.ToString("c"));
            }
        }

        /// <summary>
        /// Holds the product list and the selected index. ItemCount is the list size, and each bind
        /// passes the selected index so that exactly the matching row is highlighted.
        /// </summary>
        public class ProductsAdapter : BaseRecycleViewAdapter
        {
            public int _selectedPosition;
            private Context _context;

            public IReadOnlyList<Product> _products;
            private Benefit _benefit;

            public ProductsAdapter(Context context, IReadOnlyList<Product> products, Benefit benefit)
            {
                _context = context;
                _products = products;
                _benefit = benefit;
            }

            public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
            {
                var itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.product_item, parent, false);

                return new ProductHolder(itemView, OnClick);
            }

            public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
            {
                var product = _products[position];

                (holder as ProductHolder).BindProduct(_context, product, _benefit, _selectedPosition, position);
            }

            /// <summary>
            /// Setting this does not refresh any rows; the caller must notify the adapter, as
            /// Adapter_ItemClick does.
            /// </summary>
            public int SelectedPosition
            {
                get { return _selectedPosition; }
                set
                {
                    _selectedPosition = value;
                }
            }

            public override int ItemCount => _products.Count;
        }
    }
}
