/*
 * Shows one address row. The first address line goes into the city/state view. The postal code,
 * when present, goes into a zip view that is hidden otherwise. Clicks report the holder's adapter
 * position, and the bound Address is kept in a private field.
 */
using System;
using Android.Locations;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Com.Lilarcor.Cheeseknife;
using Pelralix.Mobile.Droid;
using Pelralix.Mobile.CALVIREL.Models.Benefit;
using static Android.Views.ViewGroup;

namespace Pelralix.Mobile.CALVIREL.Droid.Adapters
{
    public class LocationHolder : RecyclerView.ViewHolder
    {
        [InjectView(Resource.Id.textview_location_city_state)]
        private TextView _textviewLocationCityState;

        [InjectView(Resource.Id.textview_location_zip)]
        private TextView _textviewLocationZip;
        private Address _location;

        public LocationHolder(Android.Views.View itemView, System.Action<RecyclerClickEventArgs> switchListener) : base(itemView)
        {
            Cheeseknife.Inject(this, itemView);

            itemView.Click += (sender, e) => switchListener(new RecyclerClickEventArgs
            {
                View = itemView,
                Position = AdapterPosition,
            });
        }
        public void BindLocation(Address location)
        {
            _textviewLocationCityState.Text = location.GetAddressLine(0);

            // Both branches set visibility, because a recycled holder may still carry the zip
            // state of an earlier address.
            if(location.PostalCode != null)
            {
                _textviewLocationZip.Text = location.PostalCode;
                _textviewLocationZip.Visibility = Android.Views.ViewStates.Visible;
            }
            else
            {
                _textviewLocationZip.Visibility = Android.Views.ViewStates.Gone;
            }
            _location = location;
        }
    }
}
