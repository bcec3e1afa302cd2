/*
 * Backs a location picker that shows the current zip code, searches places by text, and lets the
 * user pick a result or use the device position. Text searches geocode the text, reverse-geocode
 * the first hit into placemarks and filter them into LocationSearchResults. Picking a result or
 * the current position passes a placemark to LocationManager and navigates back. CurrentZipCode
 * follows AppData.LastZipCode through a messenger registration made in the constructor.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Pelralix.Mobile.CALVIREL.Standard.Helpers;
using Pelralix.Mobile.CALVIREL.Standard.Models;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.Services.Analytics;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels;

public class LocationViewModel : BaseViewModel<BaseModel>
{
    private string _currentZipCode;
    private string _currentlyShowingMessage;
    private ObservableCollection<Placemark> _locationSearchResults;

    public LocationViewModel()
    {
        CurrentZipCode = AppData.LastZipCode;
        // The token nameof(AppData.LastZipCode) selects the channel; the message payload is
        // ignored and the zip code is re-read from AppData.
        WeakReferenceMessenger.Default.Register<string, string>(this, nameof(AppData.LastZipCode), (_, _) =>
        {
            CurrentZipCode = AppData.LastZipCode;
        });
    }
    public string CurrentZipCode
    {
        get => _currentZipCode;
        set
        {
            // Ordinal comparison skips the notification when the value is unchanged, including
            // null to null.
            if (string.Equals(_currentZipCode, value, StringComparison.Ordinal))
            {
                return;
            }
            _currentZipCode = value;
            OnPropertyChanged();
        }
    }

    public string CurrentlyShowingMessage
    {
        get => _currentlyShowingMessage;
        set
        {
            if (string.Equals(_currentlyShowingMessage, value, StringComparison.Ordinal))
            {
                return;
            }
            _currentlyShowingMessage = value;
            OnPropertyChanged();
        }
    }

    public ObservableCollection<Placemark> LocationSearchResults
    {
        get => _locationSearchResults;
        set
        {
            if (Equals(_locationSearchResults, value))
            {
                return;
            }
            _locationSearchResults = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Each read of this property builds a new command instance, as do the other command properties
    /// here.
    /// </summary>
    public ICommand CloseCommand => new AsyncRelayCommand(CloseAsync);

    /// <summary>
    /// The relative route ".." pops one level off the Shell navigation stack.
    /// </summary>
    private async Task CloseAsync() => await Shell.Current.GoToAsync("..");

    public override ICommand FetchCommand => new AsyncRelayCommand(ExecuteTaskAsync);

    private async Task ExecuteTaskAsync()
    {
        await ExecuteTaskWithBusyAsync(FetchCommandInternalAsync(), () =>
        {

        });
    }

    private async Task FetchCommandInternalAsync()
    {
        // Unauthenticated users get no automatic search, and the results stay as they were.
        if (!AppData.IsAuthenticated)
        {
            return;
        }

        string zipCode = await LocationManager.GetCurrentZipCodeAsync();

        // IsBusy is cleared before the search, which runs its own task through
        // ExecuteTaskWithBusyAsync; SearchCommand.Execute is not awaited.
        IsBusy = false;
        SearchCommand.Execute(zipCode);
    }

    public ICommand SearchCommand => new AsyncRelayCommand<string>(ExecuteTaskAsync);

    private async Task ExecuteTaskAsync(string searchString)
    {
        await ExecuteTaskWithBusyAsync(SearchCommandInternalAsync(searchString), () =>
        {
            LogEvent(new AppTrackingEvent
            {
                Category = AppResources.Update_Location,
                Action = "SearchCommand",
                Event = "SearchCommand",
                EventLabel = $"Search_Location_{searchString}"
            });
        });
    }

    private async Task SearchCommandInternalAsync(string searchString)
    {
        var locations = await Helpers.Helpers.SafeGetLocationsAsync(searchString);

        // Only the first geocoded location is used; null or empty results show the not-found
        // message and empty the existing list in place.
        if (locations is not null && locations.Count() > 0)
        {
            var firstLocation = locations.First();
            IEnumerable<Placemark> results = await Geocoding.GetPlacemarksAsync(firstLocation.Latitude, firstLocation.Longitude);

            // A single placemark without a postal code triggers a second search on its locality
            // and area, such as "Springfield, IL"; if that finds nothing, the first list is kept
            // and the postal code filter later drops it.
            if (results?.Count() == 1 && string.IsNullOrWhiteSpace(results?.First().PostalCode))
            {
                locations = await Helpers.Helpers.SafeGetLocationsAsync($"{results.First().Locality}, {results.First().AdminArea}");
                if (locations is not null && locations.Any())
                {
                    results = await Geocoding.GetPlacemarksAsync(locations.First());
                }
            }
            await UpdateLocationResultsAsync(results);
        }
        else
        {
            CurrentlyShowingMessage = AppResources.StoreFinder_LocationNotFound_Error_Message;
            LocationSearchResults?.Clear();
        }
    }

    public ICommand UseCurrentLocationCommand => new AsyncRelayCommand(ExecuteUseCurrentLocationAsync);

    private async Task ExecuteUseCurrentLocationAsync()
    {
        await ExecuteTaskWithBusyAsync(UseCurrentLocationInternalAsync(), () =>
        {

        });
    }

    private async Task UseCurrentLocationInternalAsync()
    {
        LocationManager.ClearLastLocation();

        Location? location = await LocationManager.GetGeoLocationAsync();

        // Without a position the user gets an error alert, and IsBusy is reset before returning.
        if (location == null)
        {
            await ShowAlertAsync(AppResources.Location_GeoLocationFaile_Error, AppResources.Error);
            IsBusy = false;
            return;
        }

        IEnumerable<Placemark>? placeMarks = await Geocoding.GetPlacemarksAsync(location.Latitude, location.Longitude);

        // With no placemarks nothing is stored and the page stays open.
        if (placeMarks != null && placeMarks.Any())
        {
            LocationManager.UpdateLocation(placeMarks?.First());
            CloseCommand.Execute(null);
        }
    }

    public ICommand SelectLocationCommand => new AsyncRelayCommand<Placemark>(ExecuteTaskAsync);

    private async Task ExecuteTaskAsync(Placemark placemark)
    {
        await ExecuteTaskWithBusyAsync(SelectCurrentLocationCommandInternalAsync(placemark), () =>
        {

        });
    }

    private async Task SelectCurrentLocationCommandInternalAsync(Placemark placemark)
    {
        // The picked placemark is stored as-is and the page closes without awaiting the
        // navigation.
        LocationManager.UpdateLocation(placemark);
        CloseCommand.Execute(null);
        await Task.CompletedTask;
    }

    private async Task UpdateLocationResultsAsync(IEnumerable<Placemark> locations)
    {
        // A placemark is kept only if it has admin area, country code, country name and postal
        // code, plus a feature name or a locality.
        IEnumerable<Placemark> stores = locations?.Where(t =>
            !string.IsNullOrEmpty(t.AdminArea) &&
            !string.IsNullOrEmpty(t.CountryCode) &&
            !string.IsNullOrEmpty(t.CountryName) &&
            (!string.IsNullOrEmpty(t.FeatureName) || !string.IsNullOrEmpty(t.Locality)) &&
            !string.IsNullOrEmpty(t.PostalCode));

        LocationSearchResults = stores.ToObservable();

        // A non-empty filtered list leaves CurrentlyShowingMessage unchanged.
        if (LocationSearchResults?.Count() == 0)
        {
            CurrentlyShowingMessage = AppResources.No_Participating_Stores;
        }
    }
}
