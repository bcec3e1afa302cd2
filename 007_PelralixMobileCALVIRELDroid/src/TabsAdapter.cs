using Android.Content;
using AndroidX.Fragment.App;
using Java.Lang;
using Pelralix.Mobile.Droid;
using Pelralix.Mobile.CALVIREL.Droid.Fragments;
using Pelralix.Mobile.CALVIREL.Resources;
using System.Linq;
using FragmentStatePagerAdapter = AndroidX.Fragment.App.FragmentStatePagerAdapter;

namespace Pelralix.Mobile.CALVIREL.Droid
{
    /// <summary>
    /// Supplies the main screen's four tab pages and their titles. The fourth tab depends on the
    /// network and on RewardCollection. When offline, it shows benefit selection. With exactly one
    /// reward, it shows that reward's shop-online or store-locator screen. With no rewards, or when
    /// ShouldShowOnlineOption is true, it shows shop-online. Otherwise it shows benefit selection.
    /// A fragment of the chosen type that the activity's fragment manager already holds is reused
    /// before a new one is made. GetItemPosition returns POSITION_NONE, so a data-set change
    /// rebuilds every page and the fourth tab can switch type.
    /// </summary>
    internal class TabsAdapter : FragmentStatePagerAdapter
    {
        string[] _titles;
        Context _context;

        /// <summary>
        /// Fixed at four; GetItem's default branch is for any position past 3.
        /// </summary>
        public override int Count => 4;
        private MainActivity _mainActivity => _context as MainActivity;

        public TabsAdapter(Context context, FragmentManager fm) : base(fm)
        {
            _context = context;
        }

        public override ICharSequence GetPageTitleFormatted(int position)
        {
            // The title array is read again on every call, so the titles follow the current
            // ShouldShowOnlineOption value.
            int resId = (_context as MainActivity).ShouldShowOnlineOption() ? Resource.Array.main_menu_with_online : Resource.Array.main_menu;
            _titles = _context.Resources.GetTextArray(resId);
            return new String(_titles[position]);
        }

        public override Fragment GetItem(int position)
        {
            switch (position)
            {
                case 0:
                    return RewardTabsFragment.NewInstance();
                case 1:
                    return ProfileTabsFragment.NewInstance();
                case 2:
                    return RedeemFragment.NewInstance();
                case 3:
                    if (Xamarin.Essentials.Connectivity.NetworkAccess == Xamarin.Essentials.NetworkAccess.Internet)
                    {
                        // The single-reward branch runs first, so one reward always goes straight
                        // to its own screen, even when the online option is set.
                        if (RewardCollection.Count == 1)
                        {
                            if ((_context as MainActivity).ShouldShowOnlineOption())
                            {
                                // Reuses the first ShopOnlineFragment the activity holds, whatever
                                // its promotion. An exact type match skips subclasses.
                                if (_mainActivity.SupportFragmentManager.Fragments.Any(t => t.GetType() == typeof(ShopOnlineFragment)))
                                {
                                    return _mainActivity.SupportFragmentManager.Fragments.OfType<ShopOnlineFragment>().FirstOrDefault();
                                }

                                return ShopOnlineFragment.NewInstance(RewardCollection.GetRewards().First().PromotionId, RewardCollection.GetRewards().First().IsVisa);
                            }
                            else
                            {

                                if (_mainActivity.SupportFragmentManager.Fragments.Any(t => t.GetType() == typeof(StoreLocatorFragment)))
                                {
                                    return _mainActivity.SupportFragmentManager.Fragments.OfType<StoreLocatorFragment>().FirstOrDefault();
                                }

                                return StoreLocatorFragment.NewInstance(RewardCollection.GetRewards().First().PromotionId);
                            }
                        }
                        else if (RewardCollection.Count == 0 || (_context as MainActivity).ShouldShowOnlineOption())
                        {
                            // Reward collection load fails or user has all online rewards return Shop Online Fragment
                            if (_mainActivity.SupportFragmentManager.Fragments.Any(t => t.GetType() == typeof(ShopOnlineFragment)))
                            {
                                return _mainActivity.SupportFragmentManager.Fragments.OfType<ShopOnlineFragment>().FirstOrDefault();
                            }

                            // Passes -1 and false as the promotion id and the Visa flag.
                            return ShopOnlineFragment.NewInstance(-1, false);
                        }
                        else
                        {
                            if (_mainActivity.SupportFragmentManager.Fragments.Any(t => t.GetType() == typeof(BenefitSelectionFragment)))
                            {
                                return _mainActivity.SupportFragmentManager.Fragments.OfType<BenefitSelectionFragment>().FirstOrDefault();
                            }

                            return BenefitSelectionFragment.NewInstance();
                        }
                    }

                    // Without internet, the reward count is not checked, and the benefit selection
                    // page is shown.
                    if (_mainActivity.SupportFragmentManager.Fragments.Any(t => t.GetType() == typeof(BenefitSelectionFragment)))
                    {
                        return _mainActivity.SupportFragmentManager.Fragments.OfType<BenefitSelectionFragment>().FirstOrDefault();
                    }

                    return BenefitSelectionFragment.NewInstance();
                default:
                    // Unreachable while Count is 4.
                    return new Fragment();
            }
        }

        public override int GetItemPosition(Java.Lang.Object frag)
        {
            // Marks every page as changed, so NotifyDataSetChanged makes the pager call GetItem
            // again instead of keeping the old fragments.
            return POSITION_NONE;
        }


    }
}
