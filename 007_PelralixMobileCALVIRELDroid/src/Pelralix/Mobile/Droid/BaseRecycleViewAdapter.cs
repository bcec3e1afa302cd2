using System;
using Android.Views;
using AndroidX.RecyclerView.Widget;

namespace Pelralix.Mobile.Droid
{
    /// <summary>
    /// What a tapped row reports: its view and its adapter position at the time of the tap.
    /// </summary>
    public class RecyclerClickEventArgs : EventArgs
    {
        public View View { get; set; }

        public int Position { get; set; }
    }

    /// <summary>
    /// Base of the list adapters: its holders report taps through OnClick and OnLongClick, which
    /// raise ItemClick and ItemLongClick.
    /// </summary>
    public abstract class BaseRecycleViewAdapter : RecyclerView.Adapter
    {
        public event EventHandler<RecyclerClickEventArgs> ItemClick;

        public event EventHandler<RecyclerClickEventArgs> ItemLongClick;

        protected void OnClick(RecyclerClickEventArgs args) => ItemClick?.Invoke(this, args);

        protected void OnLongClick(RecyclerClickEventArgs args) => ItemLongClick?.Invoke(this, args);
    }
}
