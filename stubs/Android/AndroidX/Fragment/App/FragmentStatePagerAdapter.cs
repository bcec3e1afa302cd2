// Stand-in for the Android platform (see README): a pager adapter whose pages are fragments: the
// page shown is the fragment GetItem makes, added to the pager through the fragment manager, and a
// page left is removed. While a page is kept, its position gives back the same fragment. A page's
// fragment is kept, or forgotten, once the manager has added or removed it, so a refused change
// leaves the pages as they were.
using Android.Runtime;
using Android.Views;
using AndroidX.ViewPager.Widget;

namespace AndroidX.Fragment.App;

[Register("androidx/fragment/app/FragmentStatePagerAdapter", DoNotGenerateAcw = true)]
public abstract class FragmentStatePagerAdapter : PagerAdapter
{
    readonly FragmentManager fragmentManager;
    readonly Dictionary<int, Fragment> pages = new Dictionary<int, Fragment>();

    protected FragmentStatePagerAdapter(FragmentManager fm)
    {
        fragmentManager = fm;
    }

    protected FragmentStatePagerAdapter(FragmentManager fm, int behavior)
        : this(fm)
    {
    }

    public abstract Fragment GetItem(int position);

    public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
    {
        if (!pages.TryGetValue(position, out var fragment))
        {
            fragment = GetItem(position);
        }
        if (!fragmentManager.Fragments.Contains(fragment))
        {
            fragmentManager.BeginTransaction().Add(container.Id, fragment).CommitNow();
        }
        pages[position] = fragment;
        if (fragment.View != null && fragment.View.Parent is null)
        {
            container.AddView(fragment.View);
        }
        return fragment;
    }

    public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object)
    {
        if (@object is Fragment fragment)
        {
            fragmentManager.BeginTransaction().Remove(fragment).CommitNow();
            foreach (var page in pages.Where(page => page.Value == fragment).ToList())
            {
                pages.Remove(page.Key);
            }
        }
    }

    public override bool IsViewFromObject(View view, Java.Lang.Object @object) => (@object as Fragment)?.View == view;
}
