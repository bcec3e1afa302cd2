using System.Globalization;
using Microsoft.Maui.Devices.Sensors;
using Pelralix.Mobile.CALVIREL.Standard.Helpers;
using Pelralix.Mobile.CALVIREL.Standard.Models;
using Pelralix.Mobile.CALVIREL.Standard.Services;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels;

public partial class StoreFinderViewModel
{
    /// <summary>
    /// Loads the participating stores around the searched place, at most MaxLocations, and hands
    /// their positions to the map in batches. A store whose coordinates do not parse is listed but
    /// gets no pin.
    /// </summary>
    private async Task GetStoresAsyncInternal(StorePromotionArgs storePromotionArgs)
    {
        var result = await Api.PostAsync<LocationStores>(storePromotionArgs, AppSettingsManager.Settings?.BaseUrl + "stores");
        var stores = result?.Stores?.Take(MaxLocations).ToList() ?? new List<Store>();
        var locations = stores.Select(store => new StoreLocation(
                $"{store.AddressOne}, {store.City}, {store.State} {store.Zip}",
                store.Name,
                double.TryParse(store.Latitude, NumberStyles.Float, CultureInfo.InvariantCulture, out var latitude)
                && double.TryParse(store.Longitude, NumberStyles.Float, CultureInfo.InvariantCulture, out var longitude)
                    ? new Location(latitude, longitude)
                    : null))
            .ToList();

        Stores = stores.ToObservable();
        Locations = locations.ToObservable();
        AreMarkersRendered = false;
        IsLoadingMarkers = true;
        await AddPinsInBatches(locations);
    }
}
