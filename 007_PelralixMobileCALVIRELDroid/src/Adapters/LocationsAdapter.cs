/*
 * Lists Address results in a RecyclerView. Each row inflates item_location and binds the address
 * at its position through a LocationHolder whose clicks go to the base adapter's OnClick.
 * SetLocations swaps the array without notifying the view, and ItemCount is the array's Length.
 */
using Android.Locations;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Com.Lilarcor.Cheeseknife;
using Pelralix.Mobile.Droid;
using Pelralix.Mobile.CALVIREL.Models.Benefit;
using static Android.Views.ViewGroup;
using static AndroidX.RecyclerView.Widget.RecyclerView;

namespace Pelralix.Mobile.CALVIREL.Droid.Adapters
{
    public class LocationsAdapter : BaseRecycleViewAdapter
    {
        /// <summary>
        /// Public and replaced wholesale by SetLocations; rows index it directly by position.
        /// </summary>
        public Address[] _locations;
        public LocationsAdapter(Address[] locations)
        {
            _locations = locations;

        }
        public void SetLocations(Address[] locations)
        {
            _locations = locations;
        }
        public override ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.item_location, parent, false);
            return new LocationHolder(view, OnClick);
        }
        public override void OnBindViewHolder(ViewHolder holder, int position)
        {
            var location = _locations[position];

            (holder as LocationHolder).BindLocation(location);
        }

        public override int ItemCount => _locations.Length;

    }
}
