/*
 * Starts loading the next page when a RecyclerView driven by a LinearLayoutManager is scrolled
 * down to its last item. Subclasses supply the loading call and report whether a load is already
 * running or the last page has been reached.
 */
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using AndroidX.RecyclerView.Widget;

namespace Pelralix.Mobile.CALVIREL.Droid.Helpers
{
    public abstract class PaginationScrollListener : RecyclerView.OnScrollListener
    {
        private LinearLayoutManager layoutManager;

        public PaginationScrollListener(LinearLayoutManager layoutManager)
        {
            this.layoutManager = layoutManager;
        }

        protected abstract void loadMoreItems();

        public abstract int getTotalPageCount();

        public abstract bool isLastPage();

        public abstract bool isLoading();

        public override void OnScrolled(RecyclerView recyclerView, int dx, int dy)
        {
            base.OnScrolled(recyclerView, dx, dy);

            var visibleItemCount = layoutManager.ChildCount;
            var totalItemCount = layoutManager.ItemCount;
            var firstVisibleItemPosition = layoutManager.FindFirstVisibleItemPosition();
            // Example: 5 visible children starting at position 15, with 20 items in total, gives 5
            // + 15 >= 20, so more items load. dy > 0 limits this to downward scrolls, and the
            // isLoading check keeps repeated scroll events from starting a second load.
            if (dy > 0 && !isLoading() && !isLastPage() && (visibleItemCount + firstVisibleItemPosition >= totalItemCount) && firstVisibleItemPosition >= 0)
            {
                loadMoreItems();
            }
        }
    }
}
