/*
 * Applies the Calligraphy default font to the labels of a Material TabLayout's tabs.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Calligraphy;
using Google.Android.Material.Tabs;

namespace Pelralix.Mobile.CALVIREL.Droid.Helpers
{
    public static class FontHelper
    {
        public static void ChangeTabsFont(Context context, TabLayout tabLayout)
        {
            Typeface typeface = null;
            if (CalligraphyConfig.Get().FontPath != null)
            {
                typeface = TypefaceUtils.Load(context.Resources.Assets, CalligraphyConfig.Get().FontPath);
            }

            // The method returns without changes when no default font path is configured or the
            // typeface cannot be loaded.
            if (typeface == null)
            {
                return;
            }

            // The tab views sit in the TabLayout's first child, one ViewGroup per tab. The cast
            // throws if that layout ever changes.
            ViewGroup viewGroup = (ViewGroup)tabLayout.GetChildAt(0);
            int tabsCount = viewGroup.ChildCount;

            for (int j = 0; j < tabsCount; j++)
            {
                ViewGroup tabViewGroup = (ViewGroup)viewGroup.GetChildAt(j);
                int tabChildsCount = tabViewGroup.ChildCount;

                for (int i = 0; i < tabChildsCount; i++)
                {
                    View tabViewChild = tabViewGroup.GetChildAt(i);
                    // Only direct TextView children of each tab change; icons and deeper nested
                    // views are left as they are.
                    if (tabViewChild is TextView)
                    {
                        ((TextView)tabViewChild).SetTypeface(typeface, TypefaceStyle.Normal);
                    }
                }
            }
        }
    }
}
