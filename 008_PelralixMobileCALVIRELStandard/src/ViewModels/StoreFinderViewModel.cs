/*
 * Backs a store finder screen that shows stores on a map or in a list, centred on the device
 * position or on a place the user searches for, and optionally narrowed to one promotion. Loading
 * starts at FetchCommand, which checks sign-in and location, loads promotions, centres the map and
 * then runs UseCurrentLocationCommand. That command reverse geocodes the position into
 * SelectedLocation, whose setter fetches stores, moves the map and clears the search box. Typed
 * searches go through a debounced command that geocodes the text into placemark suggestions, and
 * picking one again goes through SelectedLocation. The promotion id held in _promotionId comes
 * from navigation or from the promotion action sheet and is passed to every store fetch.
 */
using System.Collections.ObjectModel;
using System.Globalization;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Controls.UserDialogs.Maui;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls.Maps;
using Microsoft.Maui.Devices.Sensors;
using Microsoft.Maui.Maps;
using Newtonsoft.Json;
using Pelralix.Mobile.CALVIREL.Standard.Controls;
using Pelralix.Mobile.CALVIREL.Standard.Helpers;
using Pelralix.Mobile.CALVIREL.Standard.Models;
using Pelralix.Mobile.CALVIREL.Standard.Models.User;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.Services.Analytics;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels;

[QueryProperty(nameof(PromotionId), nameof(PromotionId))]
public partial class StoreFinderViewModel : BaseViewModel<Store>
{
    /// <summary>
    /// Replaced on every DoLocationSearch run; cancelling the previous source ends its pending
    /// debounce delay, so only the latest query reaches the geocoder.
    /// </summary>
    private CancellationTokenSource _searchCancellationTokenSource;
    /// <summary>
    /// Delay before geocoding; a newer DoLocationSearch run within this window cancels the waiting
    /// one.
    /// </summary>
    private const int SearchDebounceMs = 300;
    private const int MaxLocations = 50;
    /// <summary>
    /// Radius in miles of the region the map is moved to around a device or searched location.
    /// </summary>
    private const int MagicMile = 5;
    private bool _isLoadingMarkers;
    private bool _areMarkersRendered ;
    private readonly IAccessibilityService _accessibilityService;
    /// <summary>
    /// Also raises IsLoadingData, because that value is derived from this flag together with
    /// IsBusy.
    /// </summary>
    public bool IsLoadingMarkers
    {
        get => _isLoadingMarkers;
        set
        {
            if (_isLoadingMarkers == value)
                return;

            _isLoadingMarkers = value;

            OnPropertyChanged(nameof(IsLoadingData));
            OnPropertyChanged(nameof(IsLoadingMarkers));
        }
    }

    public bool AreMarkersRendered
    {
        get => _areMarkersRendered;
        set
        {
            if (_areMarkersRendered == value)
                return;

            _areMarkersRendered = value;
            OnPropertyChanged(nameof(AreMarkersRendered));
        }
    }

    /// <summary>
    /// True while either the base busy flag or pin loading is active, so one indicator can cover
    /// both.
    /// </summary>
    public bool IsLoadingData => IsBusy || IsLoadingMarkers;

    private long _promotionId;
    /// <summary>
    /// Write-only target of the Shell query parameter of the same name; text that is not a valid
    /// long, including null, sets _promotionId to 0, the same default GetStoresAsync uses.
    /// </summary>
    public string PromotionId
    {
        set
        {
            long.TryParse(value, out var result);

            _promotionId = result;
        }
    }

    public Command<Store> StoreTapped { get; }

    private int _selectedSegment;
    /// <summary>
    /// Segment 0 shows the map and any other value hides it; ShowMap is updated before this
    /// property's own change notification is raised.
    /// </summary>
    public int SelectedSegment
    {
        get => _selectedSegment;
        set 
        {
            if (_selectedSegment == value)
                return;

            _selectedSegment = value;

            OnSelectedSegmentChanged();

            OnPropertyChanged(nameof(SelectedSegment));
        }
    }

    private void OnSelectedSegmentChanged()
    {
        ShowMap = SelectedSegment == 0;
    }

    private ObservableCollection<SimplePromotion> _promotions;
    /// <summary>
    /// Cached member promotions; GetPromotionsAsync reloads them only while this is null or empty.
    /// </summary>
    private ObservableCollection<SimplePromotion> Promotions
    {
        get => _promotions;
        set
        {
            if (Equals(_promotions, value)) return;
            _promotions = value;
            OnPropertyChanged(nameof(Promotions));
        }
    }

    private ImageSource _selectionIndicator;
    public ImageSource SelectionIndicator
    {
        get => _selectionIndicator;
        set
        {
            if (Equals(_selectionIndicator, value)) return;
            _selectionIndicator = value;
            OnPropertyChanged(nameof(SelectionIndicator));
        }
    }

    private string _selectedBenefit;
    public string SelectedBenefit
    {
        get => _selectedBenefit;
        set
        {
            if (string.Equals(_selectedBenefit, value, StringComparison.Ordinal)) return;
            _selectedBenefit = value;
            OnPropertyChanged(nameof(SelectedBenefit));
        }
    }

    private bool _displayPromotionList;
    /// <summary>
    /// Toggled twice per ShowPromotionListCommand run, around the action sheet, and each change
    /// swaps SelectionIndicator between the up and down chevron images.
    /// </summary>
    private bool DisplayPromotionList
    {
        get => _displayPromotionList;
        set
        {
            if (_displayPromotionList == value)
                return;

            _displayPromotionList = value;
            OnDisplayPromotionListChanged();
            OnPropertyChanged(nameof(DisplayPromotionList));
        }
    }

    private void OnDisplayPromotionListChanged()
    {
        SelectionIndicator = DisplayPromotionList ? "tinted_chevron_up" : "tinted_chevron_down";
    }

    private ObservableCollection<Store> _stores;
    public ObservableCollection<Store> Stores
    {
        get => _stores;
        set
        {
            if (Equals(_stores, value)) return;
            _stores = value;
            OnPropertyChanged(nameof(Stores));
        }
    }

    private Store _selectedStore;
    public Store SelectedStore
    {
        get => _selectedStore;
        set
        {
            if (Equals(_selectedStore, value)) return;
            _selectedStore = value;
            OnPropertyChanged(nameof(SelectedStore));
        }
    }

    /// <summary>
    /// One row per search result, 48 units each on iOS and 28 elsewhere; null results count as one
    /// row. Example: three placemarks on Android give 3 × 28 = 84.
    /// </summary>
    public double SearchResultsHeight => (LocationSearchResults?.Count() ?? 1) * (OperatingSystem.IsIOS() ? 48 : 28);

    private string _currentlyShowingMessage;
    public string CurrentlyShowingMessage
    {
        get => _currentlyShowingMessage;
        set
        {
            if (string.Equals(_currentlyShowingMessage, value, StringComparison.Ordinal)) return;
            _currentlyShowingMessage = value;
            OnPropertyChanged(nameof(CurrentlyShowingMessage));
        }
    }

    private ObservableCollection<StoreLocation> _locations;
    public ObservableCollection<StoreLocation> Locations
    {
        get => _locations;
        set
        {
            if (Equals(_locations, value)) return;
            _locations = value;
            OnPropertyChanged(nameof(Locations));
        }
    }

    private CustomMap _myMap;
    public CustomMap MyMap
    {
        get => _myMap;
        set
        {
            if (Equals(_myMap, value)) return;
            _myMap = value;
            OnPropertyChanged(nameof(MyMap));
        }
    }

    private ObservableCollection<Placemark> _locationSearchResults;
    public ObservableCollection<Placemark> LocationSearchResults
    {
        get => _locationSearchResults;
        set
        {
            if (Equals(_locationSearchResults, value)) return;
            _locationSearchResults = value;
            OnPropertyChanged(nameof(SearchResultsHeight));
            OnPropertyChanged(nameof(LocationSearchResults));
        }
    }

    private string _searchText;

    /// <summary>
    /// Setting null or empty text also empties LocationSearchResults, after this property's
    /// notification.
    /// </summary>
    public string SearchTextValue
    {
        get => _searchText;
        set
        {
            if (string.Equals(_searchText, value, StringComparison.Ordinal))
                return;

            _searchText = value;    
            OnPropertyChanged(nameof(SearchTextValue));
            OnSearchTextValueChanged();
        }
    }

    private void OnSearchTextValueChanged()
    {
        if (string.IsNullOrEmpty(SearchTextValue))
            LocationSearchResults = [];
    }

    private Placemark _selectedLocation;
    /// <summary>
    /// Any changed value, including null, runs OnSelectedLocationChanged; this is how both a picked
    /// suggestion and UseCurrentLocationInternalAsync trigger a store fetch.
    /// </summary>
    public Placemark SelectedLocation
    {
        get => _selectedLocation;
        set
        {
            if (_selectedLocation != value)
            {
                _selectedLocation = value;
                OnPropertyChanged(nameof(SelectedLocation));
                OnSelectedLocationChanged();
            }
        }
    }

    /// <summary>
    /// Runs as async void from the setter, so the setter returns before the stores arrive.
    /// </summary>
    private async void OnSelectedLocationChanged()
    {
        LocationSearchResults?.Clear();
        OnPropertyChanged(nameof(SearchResultsHeight));

        // With a null selection the null-conditional chain passes null latitude and longitude.
        await GetStoresAsync(SelectedLocation?.Location.Latitude, SelectedLocation?.Location.Longitude, promotionId: _promotionId);

        LocationManager.UpdateLocation(SelectedLocation);

        // With a null selection this yields the label followed by a space and no postal code.
        CurrentlyShowingMessage = AppResources.Current_Location_Showing + " " + SelectedLocation?.PostalCode;
        
        if (SelectedLocation != null)
        {
            var mapSpan = MapSpan.FromCenterAndRadius(new Location(SelectedLocation.Location.Latitude, SelectedLocation.Location.Longitude), Distance.FromMiles(MagicMile));
            MyMap?.MoveToRegion(mapSpan);
        }
        
        // Resetting the text last also empties LocationSearchResults through
        // OnSearchTextValueChanged.
        SearchTextValue = "";
    }

    private bool _showMap;
    public bool ShowMap
    {
        get => _showMap;
        set
        {
            if (_showMap == value) return;
            _showMap = value;
            OnPropertyChanged(nameof(ShowMap));
        }
    }

    private bool _isiOs;
    public bool IsiOs
    {
        get => _isiOs;
        set
        {
            if (_isiOs == value) return;
            _isiOs = value;
            OnPropertyChanged(nameof(IsiOs));
        }
    }

    private ImageSource _benefitDropdownIndicator;
    public ImageSource BenefitDropdownIndicator
    {
        get => _benefitDropdownIndicator;
        set
        {
            if (Equals(_benefitDropdownIndicator, value)) return;
            _benefitDropdownIndicator = value;
            OnPropertyChanged(nameof(BenefitDropdownIndicator));
        }
    }

    /// <summary>
    /// Each read builds a new command; the callback given here is empty, unlike the logging
    /// callbacks of the other commands.
    /// </summary>
    public ICommand UseCurrentLocationCommand =>
        new AsyncRelayCommand(async () =>
        {
            await ExecuteTaskWithBusyAsync(UseCurrentLocationInternalAsync(),
                () => { return; });
        });

    /// <summary>
    /// When ServiceProvider is null or has no IAccessibilityService registered,
    /// _accessibilityService stays null and FetchCommandInternalAsync treats the screen reader as
    /// off.
    /// </summary>
    public StoreFinderViewModel()
    {
        StoreTapped = new Command<Store>(OnStoreSelected);
        IsiOs = OperatingSystem.IsIOS();
        SelectionIndicator = "tinted_chevron_down";
        BenefitDropdownIndicator = "chevron_down_white";
        CurrentlyShowingMessage = AppResources.Current_Location_Showing;
        BenefitDropdownIndicator = "chevron_down_white";
        _accessibilityService = ServiceProvider?.GetService<IAccessibilityService>();
    }

    /// <summary>
    /// Handler behind StoreTapped: centres the map on the tapped store with a 5 mile radius, marks
    /// it selected and switches back to the map segment.
    /// </summary>
    private void OnStoreSelected(Store store)
    {
        // Latitude and Longitude are strings parsed with the invariant culture; a non-numeric value
        // throws.
        var mapSpan = MapSpan.FromCenterAndRadius(new Location(double.Parse(store.Latitude, CultureInfo.InvariantCulture), double.Parse(store.Longitude, CultureInfo.InvariantCulture)), Distance.FromMiles(5));
        MyMap?.MoveToRegion(mapSpan);
        SelectedStore = store;
        ShowMap = true;
        // Segment 0 also sets ShowMap to true through OnSelectedSegmentChanged.
        SelectedSegment = 0;
    }

    /// <summary>
    /// Walks the locations 20 at a time, skips entries without StorePosition, and grows one
    /// cumulative pin list. Example: 45 located stores give batches of 20, 20 and 5, so the map
    /// shows 20, then 40, then 45 pins, with 50 ms between batches and 100 ms before the loading
    /// flags are cleared.
    /// </summary>
    private async Task AddPinsInBatches(List<StoreLocation> locations)
    {
        var customPins = new List<CustomPin>();
        for (int i = 0; i < locations.Count; i += 20)
        {
            var batch = locations.Skip(i)
                .Take(20)
                .Where(l => l.StorePosition != null)
                .Select(t => new CustomPin
                {
                    Type = PinType.Place,
                    Location = t.StorePosition,
                    Label = t.Description ?? string.Empty,
                    Address = t.Address ?? string.Empty
                }).ToList();

            customPins.AddRange([.. batch]);

            // Update UI on main thread for this batch
            MainThread.BeginInvokeOnMainThread(() =>
            {
                if (MyMap != null)
                {
                    // A fresh copy is assigned per batch, so the map gets the whole accumulated
                    // set, and later additions to customPins do not alter a list already handed
                    // over.
                    MyMap.CustomPins = new List<CustomPin>(customPins);
                }

            });

            // Small delay between batches to prevent UI freezing
            await Task.Delay(50);
        }
        await Task.Delay(100);
        IsLoadingMarkers = false;
        AreMarkersRendered = true;
    }

    /// <summary>
    /// Public hook that marks pins as finished; it marshals to the main thread so the bound flags
    /// change there.
    /// </summary>
    public void OnMarkersRendered()
    {
        MainThread.BeginInvokeOnMainThread(() =>
        {
            IsLoadingMarkers = false;
            AreMarkersRendered = true;
        });
    }

    /// <summary>
    /// Packs coordinates, zip and promotion id into StorePromotionArgs and runs
    /// GetStoresAsyncInternal through ExecuteTaskWithBusyAsync with a callback that logs whether
    /// the map or the list is showing. No caller here passes a zip, so it stays 0.
    /// </summary>
    private async Task GetStoresAsync(double? latitude, double? longitude, double zip = 0, long promotionId = 0)
    {
        var storePromotionArgs = new StorePromotionArgs()
        {
            Longitude = longitude,
            Latitude = latitude,
            Zip = zip,
            PromotionId = promotionId
        };

        await ExecuteTaskWithBusyAsync(GetStoresAsyncInternal(storePromotionArgs), () =>
        {
            LogEventWithStatus(new AppTrackingEvent
            {
                Category = AppResources.StoreFinder,
                Action = ShowMap ? "ShowMap" : AppResources.StoreList,
                Event = ShowMap ? "ShowMap": AppResources.StoreList,
                EventLabel = ShowMap ? "ShowMap": AppResources.StoreList
            }, false);
        });
    }

    /// <summary>
    /// Each read builds a new command, so the debounce state lives in
    /// _searchCancellationTokenSource rather than in the command object.
    /// </summary>
    public ICommand DoLocationSearch => new AsyncRelayCommand<string>(async locationQuery =>
    {
        _searchCancellationTokenSource?.Cancel();
        _searchCancellationTokenSource = new CancellationTokenSource();

        // Queries of three characters or fewer are dropped, but only after the earlier pending
        // search was cancelled above, so shortening the text also stops it. Example: "Main" (4
        // characters) is searched, "Mai" is not.
        if(!string.IsNullOrEmpty(locationQuery) && locationQuery.Length > 3) {
        try
        {
            // Task.Delay throws TaskCanceledException when a newer run cancels this token; the
            // catch below ends this run without any message.
            await Task.Delay(SearchDebounceMs, _searchCancellationTokenSource.Token);

            if (!_searchCancellationTokenSource.Token.IsCancellationRequested)
            {
                await ExecuteTaskWithBusyAsync(
                    DoLocationSearchAsyncInternal(locationQuery),
                    () =>
                    {
                        LogEventWithStatus(new AppTrackingEvent
                        {
                            Category = AppResources.StoreFinder,
                            Action = ShowMap ? "ShowMap" : AppResources.StoreList,
                            Event = ShowMap ? "ShowMap" : AppResources.StoreList,
                            EventLabel = ShowMap ? "ShowMap" : AppResources.StoreList
                        }, false);
                    });
            }
        }
        catch (TaskCanceledException)
        {
        }
        }
    });

    /// <summary>
    /// Geocodes the text, takes the first location and reverse geocodes it into placemarks, which
    /// UpdateLocationResultsAsync filters into the suggestion list.
    /// </summary>
    private async Task DoLocationSearchAsyncInternal(string locationQuery)
    {
        IList<Location> locations = null;
        var address = locationQuery;
        locations = await Helpers.Helpers.SafeGetLocationsAsync(address);
        if (locations != null && locations.Count > 0)
        {
            var loc = locations?.First();
            if (loc == null)
            {
                return;
            }
            var placemarks = await Geocoding.GetPlacemarksAsync(loc);
            var results = placemarks?.ToList();


            // An empty placemark list returns here without updating suggestions or logging; a null
            // list still goes on to UpdateLocationResultsAsync.
            if(results != null && results.Count == 0)
            {
                return;
            }
            // A lone placemark without a postal code is retried by geocoding its "Locality,
            // AdminArea" text and reverse geocoding the first hit, which can yield placemarks that
            // carry a postal code.
            if (results?.Count == 1)
            {
                if(string.IsNullOrWhiteSpace(results?.First()?.PostalCode))
                {
                    var getNew = await Helpers.Helpers.SafeGetLocationsAsync(results.First().Locality + ", " + results.First().AdminArea);
                    if (getNew != null && getNew.Count > 0)
                    {
                        results = (await Geocoding.GetPlacemarksAsync(getNew.First()))?.ToList();
                    }

                }
            }
            await UpdateLocationResultsAsync(results);
        }
        else
        {
            // Nothing geocoded from the text, so only the status message changes and the previous
            // suggestions stay.
            CurrentlyShowingMessage = AppResources.StoreFinder_LocationNotFound_Error_Message;
        }

        // Reached after either branch, but the early returns above skip this log.
        LogEvent(new AppTrackingEvent
        {
            Category = AppResources.StoreFinder,
            Action = "DoLocationSearch",
            Event = "DoLocationSearch",
            EventLabel = $"Search_Stores_{address}"
        });
    }

    /// <summary>
    /// Starts the base fetch through ICommand.Execute, which is not awaited, then runs
    /// FetchCommandInternalAsync under the busy wrapper.
    /// </summary>
    public override ICommand FetchCommand => new AsyncRelayCommand(async () =>
    {
        base.FetchCommand.Execute(null);
        
        await ExecuteTaskWithBusyAsync(FetchCommandInternalAsync(), () =>
        {
            LogEventWithStatus(new AppTrackingEvent
            {
                Category = AppResources.StoreFinder,
                Action = ShowMap ? "ShowMap" : AppResources.StoreList,
                Event = ShowMap ? "ShowMap" : AppResources.StoreList,
                EventLabel = ShowMap ? "ShowMap" : AppResources.StoreList
            }, false);
        });

    });

    /// <summary>
    /// Order matters here: the view mode is chosen first, then the device location is required,
    /// promotions are loaded, the map is centred, and only then is UseCurrentLocationCommand run to
    /// fetch stores.
    /// </summary>
    private async Task FetchCommandInternalAsync()
    {
        if (!AppData.IsAuthenticated)
        {
            return;
        }
        // With a screen reader active the list segment is chosen and the map hidden.
        if (_accessibilityService != null && _accessibilityService.IsScreenReaderEnabled())
        {
            SelectedSegment = 1;
            ShowMap = false;
        }
        else
        {
            ShowMap = true;
        }
        var location = await LocationManager.GetCurrentLocationAsync();
        // Without a device location, an alert is shown and nothing further loads.
        if (location == null)
        {
            IsBusy = false;
            await DisplayAlertAsync(AppResources.Error, AppResources.Location_Services_Disabled, AppResources.OK);
            IsBusy = false;
            return;
        }
        await GetPromotionsAsync();

        var mapSpan = MapSpan.FromCenterAndRadius(new Location(location.Latitude, location.Longitude), Distance.FromMiles(MagicMile));
        MyMap?.MoveToRegion(mapSpan);
        var zip = await LocationManager.GetCurrentZipCodeAsync();
        CurrentlyShowingMessage = AppResources.Current_Location_Showing + " " + zip;

        IsBusy = false;
        // Shows the title of the promotion whose id came from navigation; with no match
        // SelectedBenefit becomes null.
        var selectedPromotion = Promotions?.FirstOrDefault(p => p.Id == _promotionId);
        SelectedBenefit = selectedPromotion?.Title;

        var status = await Permissions.CheckStatusAsync<Permissions.LocationWhenInUse>();
        if (status == PermissionStatus.Granted)
        {
            MyMap.IsShowingUser = true;
        }

        // Stores are not fetched directly here; this command reverse geocodes the position and
        // sets SelectedLocation, whose setter fetches them.
        UseCurrentLocationCommand?.Execute(null);
    }

    public ICommand DirectionsCommand =>
        new AsyncRelayCommand<Store>(DirectionsCommandInternal);

    /// <summary>
    /// Opens the platform maps app with driving directions to the store; the tap is logged before
    /// opening, and if opening throws, a status event and the error are logged instead of
    /// propagating.
    /// </summary>
    private async Task DirectionsCommandInternal(Store store)
    {
        // Latitude and Longitude are parsed with the invariant culture; a non-numeric value throws
        // before anything is logged.
        var location = new Location(double.Parse(store.Latitude, CultureInfo.InvariantCulture), double.Parse(store.Longitude, CultureInfo.InvariantCulture));
        var options = new MapLaunchOptions
        {
            Name = store.Name,
            NavigationMode = NavigationMode.Driving
        };

        try
        {
            LogEvent(new AppTrackingEvent
            {
                Category = AppResources.StoreFinder,
                Action = AppResources.GetDirections,
                Event = $"DirectionsCommand",
                EventLabel = $"{store.Name}_{store.Latitude}_{store.Longitude}"
            });
            await Microsoft.Maui.ApplicationModel.Map.OpenAsync(location, options);
        }
        catch (Exception _)
        {

            LogEventWithStatus(new AppTrackingEvent
            {
                Category = AppResources.StoreFinder,
                Action = ShowMap ? "ShowMap" : AppResources.StoreList,
                Event = ShowMap ? "ShowMap" : AppResources.StoreList,
                EventLabel = ShowMap ? "ShowMap" : AppResources.StoreList
            }, false);
            LogError(_);
        }
    }

    public ICommand CurrentLocationCommand => new AsyncRelayCommand(async () =>
        await ExecuteTaskWithBusyAsync(CurrentLocationCommandInternal(),
            () =>
            {
                LogEventWithStatus(new AppTrackingEvent
                {
                    Category = AppResources.StoreFinder,
                    Action = ShowMap ? "ShowMap" : AppResources.StoreList,
                    Event = ShowMap ? "ShowMap" : AppResources.StoreList,
                    EventLabel = ShowMap ? "ShowMap" : AppResources.StoreList
                }, false);
            }));

    /// <summary>
    /// Re-centres on the device position, shows its zip in the status message and fetches stores
    /// there with the current promotion id, without going through SelectedLocation.
    /// </summary>
    private async Task CurrentLocationCommandInternal()
    {
        var location = await LocationManager.GetGeoLocationAsync();
        var zip = await LocationManager.GetCurrentZipCodeAsync();
        CurrentlyShowingMessage = AppResources.Current_Location_Showing + " " + zip;

        var mapSpan = MapSpan.FromCenterAndRadius(new Location(location.Latitude, location.Longitude), Distance.FromMiles(MagicMile));
        MyMap?.MoveToRegion(mapSpan);
        await GetStoresAsync(location.Latitude, location.Longitude, promotionId: _promotionId);
    }

    /// <summary>
    /// Rejects the literal texts Cancel and Close in any casing; every other answer, including
    /// null, counts as a chosen promotion title.
    /// </summary>
    private bool IsValidOption(string option)
    {
        return !string.Equals(option, "Cancel", StringComparison.OrdinalIgnoreCase) &&
               !string.Equals(option, "Close", StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// Flips the chevron, ensures promotions are loaded, lists those with in-store shopping enabled
    /// in an action sheet, flips the chevron back, and on a real choice refetches stores for that
    /// promotion.
    /// </summary>
    public ICommand ShowPromotionListCommand => new AsyncRelayCommand(async () =>
    {
        DisplayPromotionList = !DisplayPromotionList;

        await GetPromotionsAsync();
        var buttons = new List<string>();

        if (Promotions != null)
        {
            buttons.AddRange(Promotions?.Where(w => w.IsInStoreShoppingEnabled).Select(t => t.Title) ?? []);

            string option = await UserDialogs.Instance.ActionSheetAsync(string.Empty, string.Empty, AppResources.Cancel, AppResources.Close, null, true, default(CancellationToken), buttons?.ToArray() ?? []);

            DisplayPromotionList = !DisplayPromotionList;

            if (IsValidOption(option))
            {
                SelectedBenefit = option;
                // Lookup is by title, so with duplicate titles the first promotion wins, and no
                // match sets the id to 0.
                var selectedPromotion = Promotions?.FirstOrDefault(t => t.Title == SelectedBenefit);
                _promotionId = selectedPromotion?.Id ?? 0;

                // Without a searched or reverse geocoded place, a fresh device location is used;
                // if that is null, null coordinates are passed.
                if (SelectedLocation == null)
                {
                    var userLocation = await LocationManager.GetCurrentLocationAsync();

                    await GetStoresAsync(userLocation?.Latitude, userLocation?.Longitude, promotionId: _promotionId);
                }
                else
                {
                    await GetStoresAsync(SelectedLocation.Location.Latitude, SelectedLocation.Location.Longitude, promotionId: _promotionId);
                }

                LogEvent(new AppTrackingEvent
                {
                    Category = AppResources.StoreFinder,
                    Action = "ShowPromotionListCommand",
                    Event = "ShowPromotionListCommand",
                    EventLabel = $"promotion_{_promotionId}"
                });
            }
        }
    });

    /// <summary>
    /// Loads promotions only while none are cached; any exception is swallowed and leaves
    /// Promotions as it was.
    /// </summary>
    private async Task GetPromotionsAsync()
    {
        try
        {
            if (Promotions is null || Promotions?.Count() == 0)
            {
                var username = await SecureSettings.GetUserNameAsync();
                var landingModel = await GetMemberPromotions(username);
                Promotions = landingModel?.Promotions?.ToObservable();
            }
        }
        catch (Exception _)
        {
        }
    }

    /// <summary>
    /// Clears the last stored location before reverse geocoding the current position; assigning the
    /// first placemark to SelectedLocation triggers the store fetch, but only if it differs from
    /// the current value.
    /// </summary>
    private async Task UseCurrentLocationInternalAsync()
    {
        var location = await LocationManager.GetGeoLocationAsync();
        LocationManager.ClearLastLocation();
        var results = await Geocoding.GetPlacemarksAsync(location.Latitude, location.Longitude);
        if (results != null)
        if (results.ToList()?.Count > 0)
        {
            SelectedLocation = results?.First();
        }
    }

    /// <summary>
    /// Keeps placemarks that have admin area, country code, country name and postal code plus
    /// either a feature name or a locality, then removes duplicates.
    /// </summary>
    private async Task UpdateLocationResultsAsync(IList<Placemark> results)
    {
        LocationSearchResults = results?.Where(t => !string.IsNullOrEmpty(t.AdminArea) && !string.IsNullOrEmpty(t.CountryCode) && !string.IsNullOrEmpty(t.CountryName)
&& (!string.IsNullOrEmpty(t.FeatureName) || !string.IsNullOrEmpty(t.Locality)) && !string.IsNullOrEmpty(t.PostalCode)).Distinct().ToObservable();

       // A null input leaves the results null, so the alert shows only when placemarks existed but
       // all were filtered out.
       if(LocationSearchResults?.Count == 0)
        {
            await DisplayAlertAsync(AppResources.Tab_Title_Stores, AppResources.No_Participating_Stores, AppResources.OK);
        }
    }
}
