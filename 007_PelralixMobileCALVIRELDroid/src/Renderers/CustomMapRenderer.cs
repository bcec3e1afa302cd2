/*
 * Draws every Xamarin.Forms Map with a custom marker icon and an inflated info-window body, and
 * turns an info-window tap into a prompt for driving directions. OnMapReady wires the tap handler
 * and makes the renderer the info-window adapter. OnElementChanged keeps the CustomMap, whose
 * CustomPins list links markers back to pins by exact position. The cast there requires each
 * rendered Map to be a CustomMap. A tap shows a yes/no dialog; on yes, the pin's address is
 * geocoded and the first result opens in the device's map app.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Android.Content;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Views;
using Android.Widget;
using Plugin.CurrentActivity;
using Acr.UserDialogs;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Maps;
using Xamarin.Forms.Maps.Android;
using Xamarin.Forms.Platform.Android;
using Pelralix.Mobile.CALVIREL.Droid;
using Pelralix.Mobile.CALVIREL.Droid.Renderers;
using Pelralix.Mobile.CALVIREL.Standard;
using Pelralix.Mobile.CALVIREL.Standard.Controls;
using Pelralix.Mobile.CALVIREL.Standard.Helpers;

[assembly: ExportRenderer(typeof(Xamarin.Forms.Maps.Map), typeof(CustomMapRenderer))]
namespace Pelralix.Mobile.CALVIREL.Droid.Renderers
{
    public class CustomMapRenderer : MapRenderer, GoogleMap.IInfoWindowAdapter
    {
        private CustomMap _formsMap;

        public CustomMapRenderer(Context context)
            : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Maps.Map> e)
        {
            base.OnElementChanged(e);

            if(e.OldElement != null)
            {
                // Pairs with the subscription made in OnMapReady, so the handler is detached from
                // the native map when the element goes away.
                NativeMap.InfoWindowClick -= OnInfoWindowClick;
            }

            if(e.NewElement != null)
            {
                _formsMap = (CustomMap)e.NewElement;
            }
        }

        protected override void OnMapReady(GoogleMap map)
        {
            base.OnMapReady(map);
            // Runs after base.OnMapReady so that NativeMap refers to the ready map.
            NativeMap.InfoWindowClick += OnInfoWindowClick;
            // Because GetInfoWindow returns null, Google Maps keeps its default window frame and
            // asks GetInfoContents for the body.
            NativeMap.SetInfoWindowAdapter(this);
        }

        protected override MarkerOptions CreateMarker(Pin pin)
        {
            var markerOpts = new MarkerOptions();
            // Every marker gets the same drawable; the title and snippet carry the pin's label and
            // address, which GetInfoContents later shows.
            markerOpts.SetPosition(new LatLng(pin.Position.Latitude, pin.Position.Longitude));
            markerOpts.SetTitle(pin.Label);
            markerOpts.SetSnippet(pin.Address);
            markerOpts.SetIcon(BitmapDescriptorFactory.FromResource(Resource.Drawable.map_pin_ebt));

            return markerOpts;
        }

        private async void OnInfoWindowClick(object sender, GoogleMap.InfoWindowClickEventArgs e)
        {
            // Taps on markers with no matching custom pin are ignored.
            var customPin = GetCustomPin(e.Marker);
            if(customPin == null)
                return;

            // The positive callback is an async lambda passed as an Action, so it runs
            // fire-and-forget: ShowMessage completes once the callback is posted, not when
            // directions open.
            await ShowMessage(async () => 
            {
                // Both values are needed: the address is geocoded and the label names the
                // destination.
                if(!string.IsNullOrWhiteSpace(customPin.Address) && !string.IsNullOrWhiteSpace(customPin.Label))
                {
                    var locations = await Helpers.SafeGetLocationsAsync(customPin.Address);

                    if(locations != null && locations.Any())
                    {
                        var options = new MapLaunchOptions
                        {
                            NavigationMode = NavigationMode.Driving,
                            Name = customPin.Label
                        };

                        // Only the first geocoding result is used; for example, with two matches
                        // for one address, directions go to the first.
                        var location = locations?.FirstOrDefault();
                        if(location != null)
                        {
                            try
                            {
                                await global::Xamarin.Essentials.Map.OpenAsync(location, options);
                            }
                            catch
                            {
                                // An unexpected error occurred. No browser may be installed.
                            }
                        }
                    }
                }
            },
            () => 
            {
                // Nothing to do
            });
        }


        public global::Android.Views.View GetInfoContents(Marker marker)
        {
            // If the inflater service is missing or the marker has no custom pin, returning null
            // lets the default info contents show.
            if(global::Android.App.Application.Context.GetSystemService(Context.LayoutInflaterService) is LayoutInflater inflater)
            {
                if(GetCustomPin(marker) == null)
                {
                    return null;
                }

                var view = inflater.Inflate(Resource.Layout.map_info_contents, null);
                var infoTitle = view.FindViewById<TextView>(Resource.Id.InfoWindowTitle);
                var infoSubtitle = view.FindViewById<TextView>(Resource.Id.InfoWindowSubtitle);

                if(infoTitle != null)
                {
                    infoTitle.Text = marker.Title;
                }

                if(infoSubtitle != null)
                {
                    infoSubtitle.Text = marker.Snippet;
                }

                return view;
            }

            return null;
        }

        public global::Android.Views.View GetInfoWindow(Marker marker) => null;

        /// <summary>
        /// Matching relies on exact Position equality, so any coordinate difference means no match,
        /// and the first of several pins at the same position wins; _formsMap must already be set.
        /// </summary>
        private Pin GetCustomPin(Marker annotation)
        {
            var position = new Position(annotation.Position.Latitude, annotation.Position.Longitude);
            foreach(var pin in _formsMap.CustomPins)
            {
                if(pin.Position == position)
                {
                    return pin;
                }
            }
            return null;
        }

        private async Task ShowMessage(Action positiveActionCallBack = null, Action negativeActionCallBack = null)
        {
            // The title is the GetDirections text with an empty message; Ok yields true and No
            // yields false.
            var confirmResult = await UserDialogs.Instance.ConfirmAsync(AppResources.GetDirections, string.Empty, AppResources.Feedback_Ok_Prompt, AppResources.Feedback_No_Prompt);

            var result = confirmResult;

            // The callbacks run on the UI thread; with no current activity, neither callback runs.
            CrossCurrentActivity.Current.Activity?.RunOnUiThread(
                        () =>
                        {
                            if(result)
                            {
                                positiveActionCallBack?.Invoke();
                            }
                            else
                            {
                                negativeActionCallBack?.Invoke();
                            }
                        });
        }
    }
}
