/*
 * Drives the benefit grid, with an optional header row, and also holds the tab pager for benefit
 * categories. When useHeader is set, position 0 shows a header layout and every benefit index
 * shifts down by one through GetPosition. GetItemViewType separates the header, wide items (unlock
 * required or tile offers) and normal items. HSBenefitHolder shows the name, brand, savings,
 * image, produce-perks badge, expiry or new flag, favorite state, unlock panel and department
 * header. It forwards row taps to OnClick and favorite taps to OnLongClick. HSBenefitTabsAdapter
 * builds its tab titles once, from a fixed array plus any loaded department names, and makes a
 * fragment for each tab.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Com.Lilarcor.Cheeseknife;
using Pelralix.Mobile.Droid;
using Pelralix.Mobile.CALVIREL.Resources;
using Square.Picasso;
using System;
using System.Collections.Generic;
using System.Linq;
using static Android.Widget.LinearLayout;

namespace Pelralix.Mobile.CALVIREL.Droid.Adapters
{
    public class HSBenefitAdapter : BaseRecycleViewAdapter
    {
        /// <summary>
        /// SetOffers replaces this array without refreshing, so the caller must notify the adapter.
        /// </summary>
        public Benefit[] _benefits;
        private bool _useHeader;
        /// <summary>
        /// Layout inflated for the header row. It defaults to 0, so a real resource must be passed
        /// whenever useHeader is true.
        /// </summary>
        private int _headerResource;
        private bool _showDepartmentHeader;

        public HSBenefitAdapter(Benefit[] benefits, bool useHeader = false, int headerResourceId = 0, bool showDepartmentHeader = false)
        {
            _benefits = benefits;
            _useHeader = useHeader;
            _headerResource = headerResourceId;
            _showDepartmentHeader = showDepartmentHeader;
        }

        public void SetOffers(Benefit[] benefits)
        {
            _benefits = benefits;
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // Wide and normal items inflate the same row layout here; the difference between them
            // exists only in the view type reported by GetItemViewType.
            if (viewType == (int)ItemType.Header)
            {
                View itemHeader = LayoutInflater.From(parent.Context).Inflate(_headerResource, parent, false);
                // HeaderViewHolder binds nothing, so the header layout stays as inflated.
                return new HeaderViewHolder(itemHeader, parent.Context);
            }

            View itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.layout_row_hs_benefit, parent, false);
            // The favorite button is wired to OnLongClick, so favorite taps reach the owner
            // through the long-click callback.
            return new HSBenefitHolder(itemView, OnClick, OnLongClick, _showDepartmentHeader);
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            // The exact type check skips header rows, which have no benefit to bind and no valid
            // index.
            if (holder.GetType() == typeof(HSBenefitHolder))
            {
                Benefit offer = _benefits[GetPosition(position)];
                (holder as HSBenefitHolder).BindOffer(offer);
            }
        }

        /// <summary>
        /// Example with a header: position 0 returns Header, and position 3 reads _benefits[2] and
        /// returns WideItem if that benefit requires unlocking or is a tile offer.
        /// </summary>
        public override int GetItemViewType(int position)
        {
            if (_useHeader && position == 0)
            {
                return (int)ItemType.Header;
            }

            Benefit offer = _benefits[GetPosition(position)];
            if(offer.UnlockRequired || offer.IsTileOffer)
            {
                return (int)ItemType.WideItem;
            }

            return (int)ItemType.Item;
        }

        public override int ItemCount
        {
            get
            {
                if (!_useHeader)
                {
                    return _benefits.Length;
                }

                // One extra slot for the header row, so an empty array with a header still yields
                // a count of 1.
                return _benefits.Length + 1;
            }
        }

        /// <summary>
        /// Maps an adapter position to an array index by subtracting 1 when a header is present, so
        /// position 4 becomes index 3. Position 0 would give -1; the callers shown here check for
        /// the header before calling.
        /// </summary>
        public int GetPosition(int position)
        {
            if (!_useHeader)
            {
                return position;
            }

            return position - 1;
        }

        /// <summary>
        /// Cast to int to serve as RecyclerView view types: Item is 0, WideItem is 1 and Header is
        /// 2.
        /// </summary>
        public enum ItemType
        {
            Item,
            WideItem,
            Header
        };
    }

    public class HeaderViewHolder : RecyclerView.ViewHolder
    {
        public HeaderViewHolder(View itemView, Context ctx) : base(itemView)
        {
        }
    }

    public class HSBenefitHolder : RecyclerView.ViewHolder
    {
        #region InjectViews
        [InjectView(Resource.Id.imageview_offer)]
        private ImageView _imageViewOffer;
        [InjectView(Resource.Id.textview_name)]
        private TextView _textViewName;
        [InjectView(Resource.Id.textview_brand)]
        private TextView _textViewBrand;
        [InjectView(Resource.Id.textview_savingsamount)]
        private TextView _textViewSavingsamount;
        [InjectView(Resource.Id.imageview_offerFPP)]
        private ImageView _imageViewOfferFPP;
        [InjectView(Resource.Id.button_favorite)]
        private ImageButton _buttonFavorite;
        [InjectView(Resource.Id.layout_unlock)]
        private LinearLayout _layoutUnlock;
        [InjectView(Resource.Id.textview_unlock_availability)]
        private TextView _textviewUnlockAvailability;
        [InjectView(Resource.Id.textview_expiration_flag)]
        private TextView _textviewExpirationFlag;
        [InjectView(Resource.Id.textview_new_flag)]
        private TextView _textviewNewFlag;
        [InjectView(Resource.Id.textview_section_header)]
        private TextView _textviewSectionHeader;
        #endregion

        Benefit _benefit;
        private bool _showDepartmentHeader;

        public HSBenefitHolder(View itemView, Action<RecyclerClickEventArgs> clickListener, Action<RecyclerClickEventArgs> favoriteClicklister, bool showDepartmentHeader) : base(itemView)
        {
            global::Com.Lilarcor.Cheeseknife.Cheeseknife.Inject(this, itemView);
            itemView.Click += (sender, e) => {
                var args = new RecyclerClickEventArgs { View = itemView, Position = AdapterPosition };
                clickListener(args);
            };
            _buttonFavorite.Click += (sender, e) => {
                var args = new RecyclerClickEventArgs { View = itemView, Position = AdapterPosition };
                favoriteClicklister(args);
            };
            _showDepartmentHeader = showDepartmentHeader;
        }

        public void BindOffer(Benefit benefit)
        {
            _textViewName.Text = benefit.Name;
            _textViewBrand.Text = benefit.Brand;
            // Savings are formatted as currency in the current culture.
            _textViewSavingsamount.Text = benefit.SavingsAmount.ToString("c");

            if (!string.IsNullOrEmpty(benefit.ImageUrl))
            {
                Picasso.Get().Load(benefit.ImageUrl).Placeholder(Resource.Drawable.calvirel_offer_placeholder).Error(Resource.Drawable.calvirel_offer_placeholder).Into(_imageViewOffer);
            }
            else
            {
                // Without a URL, the placeholder is still loaded through Picasso, which replaces
                // any load still pending for this recycled view.
                Picasso.Get().Load(Resource.Drawable.calvirel_offer_placeholder).Into(_imageViewOffer);
            }

            if (benefit.HasFreshProducePerks)
            {
                _imageViewOfferFPP.Visibility = ViewStates.Visible;
            }
            else
            {
                // Invisible keeps the badge's space so the row layout does not shift.
                _imageViewOfferFPP.Visibility = ViewStates.Invisible;
            }

            DateTime expirationDate;
            // EffectiveEndDate is parsed with the current culture. A null or unparsable value
            // takes the else branch, and neither flag is shown.
            if (DateTime.TryParse(benefit?.EffectiveEndDate, out expirationDate)) //if offer has an expiration date
            {
                // Days truncates, so an end of 18:00 today gives 0 + 1 = 1 day. An end date that
                // has already passed gives 0 or less, which still counts as 3 or fewer.
                int daysUntilExpiration = (expirationDate.Subtract(DateTime.Now.Date).Days + 1); // if an offer has an end date, add 1 so that if it ends today it reports 1 day left.
                // The expiry flag takes precedence, so a new benefit that ends within three days
                // shows only the expiry flag.
                if (daysUntilExpiration <= 3)
                {
                    _textviewNewFlag.Visibility = ViewStates.Gone;
                    _textviewExpirationFlag.Visibility = ViewStates.Visible;
                    _textviewExpirationFlag.Text = benefit.GetExpirationText();
                }
                else if (benefit.IsNew)
                {
                    _textviewNewFlag.Visibility = ViewStates.Visible;
                    _textviewExpirationFlag.Visibility = ViewStates.Invisible;
                }
                else
                {
                    _textviewNewFlag.Visibility = ViewStates.Gone;
                    _textviewExpirationFlag.Visibility = ViewStates.Invisible;
                }
            }
            else
            {
                // Without a parseable end date, the new flag stays hidden even when IsNew is true.
                _textviewNewFlag.Visibility = ViewStates.Invisible;
                _textviewExpirationFlag.Visibility = ViewStates.Invisible;
            }

            _buttonFavorite.SetImageResource(benefit.GetIsFavorite() ? Resource.Drawable.calvirel_favorite : Resource.Drawable.calvirel_favorite_border);

            // A locked benefit shows the unlock panel with its text in place of the favorite
            // button. Invisible keeps the button's space.
            if (benefit.UnlockRequired && !benefit.IsUnlocked)
            {
                _textviewUnlockAvailability.Text = benefit.GetUnlockText();
                _layoutUnlock.Visibility = ViewStates.Visible;
                _buttonFavorite.Visibility = ViewStates.Invisible;
            }
            else
            {
                _layoutUnlock.Visibility = ViewStates.Gone;
                _buttonFavorite.Visibility = ViewStates.Visible;
            }

            // IsFirst is read as already set on the benefit; this adapter never computes it.
            if (_showDepartmentHeader)
            {
                if (benefit.IsFirst)
                {
                    _textviewSectionHeader.Text = benefit.DepartmentName;
                    _textviewSectionHeader.Visibility = ViewStates.Visible;
                }
                else
                {
                    _textviewSectionHeader.Visibility = ViewStates.Invisible;
                }
            }
            else
            {
                _textviewSectionHeader.Visibility = ViewStates.Gone;
            }
            _benefit = benefit;
        }
    }

    /// <summary>
    /// Supplies the benefit tabs. The titles are fixed when it is built, so a new instance is
    /// needed to pick up departments loaded later.
    /// </summary>
    class HSBenefitTabsAdapter : AndroidX.Fragment.App.FragmentStatePagerAdapter
    {
        string[] titles;

        public override int Count
        {
            get
            {
                return titles.Length;
            }
        }

        public HSBenefitTabsAdapter(Context context, AndroidX.Fragment.App.FragmentManager fm) : base(fm)
        {
            string[] preDeptTitles = context.Resources.GetTextArray(Resource.Array.benefit_tabs_pre_departments);

            // Department tabs are added only when the collection is loaded and non-empty.
            // Otherwise only the fixed tabs appear.
            if (HSBenefitCollection.IsLoaded && HSBenefitCollection.Count > 0)
            {
                string[] deptTitles = HSBenefitCollection.GetDepartmentsWithNames().Select(d => d.Name).ToArray();
                // The combined array holds the fixed titles first, followed by one title per
                // department, in the order the collection returns them.
                titles = new string[preDeptTitles.Length + deptTitles.Length];
                preDeptTitles.CopyTo(titles, 0);
                deptTitles.CopyTo(titles, preDeptTitles.Length);
                return;
            }

            titles = preDeptTitles;
        }

        public override Java.Lang.ICharSequence GetPageTitleFormatted(int position)
        {
            return new Java.Lang.String(titles[position]);
        }
        /// <summary>
        /// Positions 0 to 3 map to fixed fragments. Every later position builds a department
        /// fragment from the title at that position, so department tabs get their own names only
        /// when the fixed array holds four entries.
        /// </summary>
        public override AndroidX.Fragment.App.Fragment GetItem(int position)
        {
            switch (position)
            {
                case 0:
                    return HSBenefitsAllFragment.NewInstance();
                case 1:
                    return HSBenefitsPopularFragment.NewInstance();
                case 2:
                    return HSBenefitsFavoritesFragment.NewInstance();
                case 3:
                    return HSBenefitsProducePerksFragment.NewInstance();
                default:
                    return HSBenefitsDepartmentFragment.NewInstance(titles[position]);
            }
        }
        /// <summary>
        /// PositionNone makes the pager treat every page as removed on each refresh, so all pages
        /// are rebuilt through GetItem.
        /// </summary>
        public override int GetItemPosition(Java.Lang.Object frag)
        {
            return PositionNone;
        }
    }
}
