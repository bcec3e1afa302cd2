/*
 * Shows a custom map's store pins as Google Maps markers on Android and lets the user ask for
 * transit directions from a pin's info window. ConnectHandler requests the native map through
 * MapReadyCallback. When the map is ready, the callback stores it on the handler, adds markers for
 * the pins and hooks info-window clicks and contents. Later "CustomPins" mapper calls run
 * UpdatePins, which adds and removes markers against the key-indexed marker cache and tells the
 * StoreFinderViewModel when rendering is done. DisconnectHandler unhooks the map and recycles the
 * marker bitmaps.
 */
using Android.Content;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using CommunityToolkit.Maui.Core.Extensions;
using CommunityToolkit.Maui.Core.Platform;
using Google.Android.Material.BottomSheet;
using Microsoft.Maui.Platform;
using Pelralix.Mobile.CALVIREL.Droid.Extensions;
using Pelralix.Mobile.CALVIREL.Droid.Handlers;
using Pelralix.Mobile.CALVIREL.Standard;
using Pelralix.Mobile.CALVIREL.Standard.Controls;
using Pelralix.Mobile.CALVIREL.Standard.Helpers;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels;
using Application = Android.App.Application;
using LatLng = Android.Gms.Maps.Model.LatLng;
using Math = System.Math;
using Microsoft.Maui.Controls.Maps;
using Microsoft.Maui.Devices.Sensors;
using Microsoft.Maui.Graphics.Platform;
using Microsoft.Maui.Maps;
using Microsoft.Maui.Maps.Handlers;

namespace Pelralix.Mobile.CALVIREL.Droid.Handlers;

public class CustomMapHandler : MapHandler
{
    /// <summary>
    /// Icons keyed by the pin's ImageSource name, so pins that share an image decode it only once.
    /// </summary>
    private readonly Dictionary<string, BitmapDescriptor> _markerIconCache = new();
    /// <summary>
    /// Live markers keyed by GetPinKey; UpdatePins diffs against these keys to add or remove only
    /// what changed.
    /// </summary>
    private readonly Dictionary<string, Marker> _markerCache = new();
    /// <summary>
    /// Scaled bitmaps behind the icons, kept so ClearBitmapCache can recycle them when the handler
    /// disconnects.
    /// </summary>
    private List<Bitmap> _bitmapsToDispose = new List<Bitmap>();

    CustomMap? _formsMap;
    GoogleMap? _map;

    /// <summary>
    /// Counts down once per pin in UpdatePins; NotifyMarkersRendered fires when it reaches zero.
    /// </summary>
    int _pendingMarkers = 0;

    MapReadyCallback? _mapReadyCallback;

    /// <summary>
    /// Static, so the "CustomPins" mapping is appended only once per process, by the first handler
    /// that connects.
    /// </summary>
    private static bool _customPinsMapped;

    public static void MapCustomPins(IMapHandler handler, IMap map)
    {
        if (handler is CustomMapHandler customMapHandler)
            customMapHandler.UpdatePins();
    }

    /// <summary>
    /// Looks up a drawable by name and turns it into a 64x64 icon, falling back to the azure
    /// default marker when the resource is missing, fails to decode or throws.
    /// </summary>
    private BitmapDescriptor? LoadMarkerIcon(string imageSource)
    {
        var context = MauiContext?.Context;
        if (context == null) return null;

        try
        {
            // GetIdentifier returns 0 when no drawable has that name.
            var resourceId = context.Resources?.GetIdentifier(imageSource, "drawable", context.PackageName);
            if (resourceId != 0)
            {
                // Decode with sampling to reduce memory usage
                var options = new BitmapFactory.Options
                {
                    InSampleSize = CalculateInSampleSize(128, 128, 64, 64), // Target 64x64 markers
                    InPreferredConfig = Bitmap.Config.Rgb565, // Use smaller pixel format
                    InPurgeable = true,
                    InInputShareable = true
                };

                var originalBitmap = BitmapFactory.DecodeResource(context.Resources!, resourceId.GetValueOrDefault(), options);
                if (originalBitmap == null) return BitmapDescriptorFactory.DefaultMarker(BitmapDescriptorFactory.HueAzure);

                // Scale to target size
                var scaledBitmap = Bitmap.CreateScaledBitmap(originalBitmap, 64, 64, true);
                // CreateScaledBitmap can hand back the same bitmap when it is already the target
                // size, so the source is only recycled when a new one was made.
                if (originalBitmap != scaledBitmap)
                {
                    originalBitmap.Recycle();
                    originalBitmap.Dispose();
                }

                _bitmapsToDispose.Add(scaledBitmap);
                return BitmapDescriptorFactory.FromBitmap(scaledBitmap);
            }

            return BitmapDescriptorFactory.DefaultMarker(BitmapDescriptorFactory.HueAzure);
        }
        catch (Exception)
        {
            return BitmapDescriptorFactory.DefaultMarker(BitmapDescriptorFactory.HueAzure);
        }
    }

    /// <summary>
    /// Returns the largest power of two that keeps both halved dimensions at or above the requested
    /// size, e.g. 512x512 to 64x64 gives 1, 2, 4, then 8 (256/8 = 32 &lt; 64 ends the loop).
    /// </summary>
    private static int CalculateInSampleSize(int originalWidth, int originalHeight, int reqWidth, int reqHeight)
    {
        var inSampleSize = 1;

        if (originalHeight > reqHeight || originalWidth > reqWidth)
        {
            var halfHeight = originalHeight / 2;
            var halfWidth = originalWidth / 2;

            while ((halfHeight / inSampleSize) >= reqHeight && (halfWidth / inSampleSize) >= reqWidth)
            {
                inSampleSize *= 2;
            }
        }

        return inSampleSize;
    }

    /// <summary>
    /// Runs from the "CustomPins" mapping. It needs _map, which is set only after
    /// MapReadyCallback.OnMapReady. At most the first 100 pins are shown.
    /// </summary>
    private async void UpdatePins()
    {
        if (_formsMap?.CustomPins == null) return;

        var pinsToShow = _formsMap.CustomPins.Take(100).ToList();
        
        _pendingMarkers = pinsToShow.Count;

        // Only update markers that have changed
        var existingKeys = _markerCache.Keys.ToHashSet();
        var newKeys = new HashSet<string>();

        foreach (var pin in pinsToShow)
        {
            var key = GetPinKey(pin);
            newKeys.Add(key);

            if (!_markerCache.ContainsKey(key))
            {
                var marker = await AddCustomPinAsync(_map!, pin);
                // Two pins with the same coordinates and label produce the same key, so the second
                // marker is removed rather than overwriting the cached one.
                if (marker != null && !_markerCache.TryAdd(key, marker))
                {
                    marker.Remove();
                }
                _pendingMarkers--;
                if (_pendingMarkers <= 0)
                {
                    NotifyMarkersRendered();
                }
            }
            else
            {
                // Pins that already have a marker still count down, so the notification fires
                // after the last pin whether or not it was new.
                _pendingMarkers--;
                if (_pendingMarkers <= 0)
                {
                    NotifyMarkersRendered();
                }
            }
        }
        
        // Remove markers that are no longer needed
        var keysToRemove = existingKeys.Except(newKeys).ToList();
        foreach (var key in keysToRemove)
        {
            if (_markerCache.TryGetValue(key, out var marker))
            {
                marker.Remove();
                _markerCache.Remove(key);
            }
        }

        // An empty pin list never enters the loop, so the notification is raised here. It is also
        // raised when no new keys appeared.
        if(pinsToShow.Count == 0 || newKeys.All(existingKeys.Contains))
        {
            NotifyMarkersRendered();
        }
    }

    /// <summary>
    /// Posts to the main thread because the view model is UI-bound and this can run after an await.
    /// </summary>
    private void NotifyMarkersRendered()
    {
        MainThread.BeginInvokeOnMainThread(() =>
        {
            if (VirtualView is CustomMap customMap &&
                customMap.BindingContext is StoreFinderViewModel viewModel)
            {
                viewModel.OnMarkersRendered();
            }
        });
    }

    private void ClearMarkers()
    {
        foreach (var marker in _markerCache.Values)
        {
            marker?.Remove();
        }
        _markerCache.Clear();
    }

    /// <summary>
    /// Recycles every scaled bitmap not yet recycled, then drops the icon cache so no descriptor
    /// built from them is reused.
    /// </summary>
    private void ClearBitmapCache()
    {
        foreach (var bitmap in _bitmapsToDispose)
        {
            if (bitmap != null && !bitmap.IsRecycled)
            {
                bitmap.Recycle();
                bitmap.Dispose();
            }
        }
        _bitmapsToDispose.Clear();
        _markerIconCache.Clear();
    }

    private string GetPinKey(CustomPin pin)
    {
        // Six decimals plus the label, e.g. 51.5 and -0.12 with label "A" give
        // "51.500000_-0.120000_A".
        return $"{pin.Location.Latitude:F6}_{pin.Location.Longitude:F6}_{pin.Label}";
    }

    /// <summary>
    /// Builds and adds one marker. It returns null when the map or pin is null or anything throws,
    /// and callers then skip caching it.
    /// </summary>
    private async Task<Marker?> AddCustomPinAsync(GoogleMap map, CustomPin pin)
    {
        if (map == null || pin == null) return null;

        try
        {
            var markerOptions = new MarkerOptions();
            markerOptions.SetPosition(new LatLng(pin.Location.Latitude, pin.Location.Longitude));
            markerOptions.SetTitle(pin.Label);
            markerOptions.SetSnippet(pin.Address);

            // Load custom icon if provided
            if (!string.IsNullOrEmpty(pin.ImageSource))
            {
                // LoadMarkerIcon returns null only when there is no context. A missing drawable
                // still yields the default marker, which is cached under that name.
                if (!_markerIconCache.ContainsKey(pin.ImageSource))
                {
                    var icon = await LoadMarkerIconAsync(pin.ImageSource);
                    if (icon != null)
                        _markerIconCache[pin.ImageSource] = icon;
                }

                if (_markerIconCache.TryGetValue(pin.ImageSource, out var cachedIcon))
                {
                    markerOptions.SetIcon(cachedIcon);
                }
            }

            // InvokeZIndex is the binding's name for the native zIndex setter; it orders
            // overlapping markers.
            markerOptions.InvokeZIndex((float)pin.ZIndex);
            return map.AddMarker(markerOptions);
        }
        catch (Exception)
        {
            return null;
        }
    }

    /// <summary>
    /// Decodes on the thread pool; the marker itself is added after the await.
    /// </summary>
    private async Task<BitmapDescriptor?> LoadMarkerIconAsync(string imageSource)
    {
        // Load bitmap off the main thread
        var result = await Task.Run(() => LoadMarkerIcon(imageSource));
        return result;
    }

    protected override void ConnectHandler(MapView platformView)
    {
        base.ConnectHandler(platformView);

        _formsMap = VirtualView as CustomMap;

        if (!_customPinsMapped)
        {
            _customPinsMapped = true;
            // Appended to the shared MapHandler.Mapper, so every map handler's "CustomPins"
            // updates go through MapCustomPins, which ignores handlers that are not
            // CustomMapHandler.
            MapHandler.Mapper.AppendToMapping("CustomPins", (h, v) =>
            {
                CustomMapHandler.MapCustomPins(h, v);
            });
        }

        // The callback is kept in a field so DisconnectHandler can call Cleanup on it.
        _mapReadyCallback = new MapReadyCallback(this);
        platformView.GetMapAsync(_mapReadyCallback);
    }

    /// <summary>
    /// Initial population when the native map arrives. It skips keys already cached and does not
    /// touch _pendingMarkers or notify the view model.
    /// </summary>
    private async void OnMapReady(GoogleMap map)
    {
        if (_formsMap?.CustomPins == null) return;
        
        foreach (var pin in _formsMap.CustomPins.Take(100))
        {
            var key = GetPinKey(pin);
            if (_markerCache.ContainsKey(key)) continue;
            var marker = await AddCustomPinAsync(map, pin);
            if (marker != null && !_markerCache.TryAdd(key, marker))
                marker.Remove();
        }
    }

    Pin? GetCustomPin(Marker annotation)
    {
        var position = new Location(annotation.Position.Latitude, annotation.Position.Longitude);
        // Matches the marker back to a pin by comparing the rebuilt Location with ==.
        return _formsMap?.CustomPins?.FirstOrDefault(pin => pin?.Location == position);
    }

    private async void OnInfoWindowClickLocal(object? sender, GoogleMap.InfoWindowClickEventArgs e)
    {
        var customPin = GetCustomPin(e.Marker);
        if (customPin == null) return;

        // Asks for confirmation first. On yes, the lambda geocodes the address and opens the
        // platform maps app with transit navigation to the first result.
        await ShowMessage(async () =>
        {
            if (!string.IsNullOrWhiteSpace(customPin.Address) &&
                !string.IsNullOrWhiteSpace(customPin.Label))
            {
                // Both address and label are required: the address is geocoded and the label names
                // the destination.
                var locations = await Standard.Helpers.Helpers.SafeGetLocationsAsync(customPin.Address);
                if (locations != null && locations.Any())
                {
                    try
                    {
                        var options = new MapLaunchOptions { NavigationMode = NavigationMode.Transit, Name = customPin.Label };
                        var mapLocation = locations.FirstOrDefault();
                        if (mapLocation != null)
                        {
                            await Microsoft.Maui.ApplicationModel.Map.OpenAsync(mapLocation, options);
                        }
                    }
                    catch { /* ignore exceptions on direction display */ }
                }
            }
        }, () => { });
    }

    /// <summary>
    /// Teardown order matters: events and adapter come off the map before markers and bitmaps are
    /// released.
    /// </summary>
    protected override void DisconnectHandler(MapView platformView)
    {
        try
        {
            if (_map != null)
            {
                _map.InfoWindowClick -= OnInfoWindowClickLocal;
                _map.SetInfoWindowAdapter(null);
            }
            
            ClearMarkers();
            ClearBitmapCache();
            _mapReadyCallback?.Cleanup();
            _mapReadyCallback = null;
            
            // Force garbage collection
            GC.Collect();
            // Waiting for finalizers between two collections lets objects freed by those
            // finalizers be reclaimed by the second pass.
            GC.WaitForPendingFinalizers();
            GC.Collect();
        }
        catch (Exception)
        {
            // Ignore disposal errors
        }

        // Outside the try, so the base teardown runs even if cleanup throws.
        base.DisconnectHandler(platformView);
    }

    /// <summary>
    /// The dialog result is applied on the main thread, so the callbacks may touch UI.
    /// </summary>
    private static async Task ShowMessage(Action? positiveActionCallBack = null, Action? negativeActionCallBack = null)
    {
        var message = AppResources.GetDirections;

        var result = await Controls.UserDialogs.Maui.UserDialogs.Instance.ConfirmAsync(message, string.Empty, AppResources.Feedback_Ok_Prompt, AppResources.Feedback_No_Prompt);

        MainThread.BeginInvokeOnMainThread(() =>
        {
            if (result)
                positiveActionCallBack?.Invoke();
            else
                negativeActionCallBack?.Invoke();
        });
    }

    /// <summary>
    /// One Java-bridged object serves as both the map-ready callback and the info-window adapter,
    /// and it holds the map so Cleanup can unhook it.
    /// </summary>
    protected class MapReadyCallback : Java.Lang.Object, IOnMapReadyCallback, GoogleMap.IInfoWindowAdapter
    {
        private CustomMapHandler _handler;
        private GoogleMap? _map;

        public MapReadyCallback(CustomMapHandler handler)
        {
            _handler = handler;
        }

        public void OnMapReady(GoogleMap map)
        {
            _map = map;
            // The handler's _map is set before pins are added, so UpdatePins can use it from then
            // on.
            _handler._map = map;
            _handler.OnMapReady(map);
            map.InfoWindowClick += _handler.OnInfoWindowClickLocal;
            map.SetInfoWindowAdapter(this);
        }

        public Android.Views.View? GetInfoContents(Marker marker)
        {
            // Uses the application context rather than an activity.
            var inflater = Application.Context.GetSystemService("layout_inflater") as LayoutInflater;
            if (inflater != null)
            {
                var pin = GetCustomPin(marker);
                // Returns null when no pin sits at the marker's position. A null result leaves the
                // contents to the map's default rendering.
                if (pin == null) return null;
                
                var view = inflater.Inflate(Resource.Layout.mapinfowindow, null);

                var title = view?.FindViewById<TextView>(Resource.Id.InfoWindowTitle);
                var subtitle = view?.FindViewById<TextView>(Resource.Id.InfoWindowSubtitle);
                if (title != null)
                    title.Text = marker.Title;
                if (subtitle != null)
                    subtitle.Text = marker.Snippet;

                return view;
            }

            return null;
        }
    
        /// <summary>
        /// Returning null keeps the default window frame and makes the map ask GetInfoContents for
        /// the inner view.
        /// </summary>
        public Android.Views.View? GetInfoWindow(Marker marker)
        {
            return null;
        }

        private Pin? GetCustomPin(Marker annotation)
        {
            var position = new Location(annotation.Position.Latitude, annotation.Position.Longitude);

            // With no pin list at all, an empty Pin is returned, so the info contents are still
            // inflated.
            if (_handler._formsMap?.CustomPins == null)
                return new Pin();

            return _handler._formsMap?.CustomPins?.FirstOrDefault(pin => pin?.Location == position);
        }

        public void Cleanup()
        {
            if (_map != null)
            {
                _map.InfoWindowClick -= _handler.OnInfoWindowClickLocal;
                _map.SetInfoWindowAdapter(null);
                _map = null;
            }
        }
    }
}
