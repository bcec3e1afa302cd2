/*
 * Loads an offers list and filters it for display. A fetch loads benefits through
 * HsBenefitCollection, picks the first department, and posts location and zip to get store
 * banners. It also reads syndicated offers, then fills Items from the selected department. After
 * that, the department, banner and search commands re-filter the loaded collection without calling
 * Api. Favorites flip locally before they are posted. HasData is the shared "loaded" flag: the
 * messenger handlers and SetFavorite clear it so the next FetchCommand reloads. SelectedDepartment
 * must be set by a fetch before the department, banner, search or favorite handlers run, because
 * they dereference it.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Maui.Views;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Primitives;
using LayoutAlignment = Microsoft.Maui.Primitives.LayoutAlignment;
using Pelralix.Mobile.CALVIREL.Standard.Helpers;
using Pelralix.Mobile.CALVIREL.Standard.Models.Benefits;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.Services.Analytics;
using Pelralix.Mobile.CALVIREL.Standard.Views.Benefits;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels.Benefits;

public class HsDiscountsViewModel : BaseViewModel<MemberPromotionBenefit>
{
    /// <summary>
    /// Filled by each full fetch and null until the first one succeeds. The IsClipped handler
    /// matches ids against it, and SaveMoreCommand hands it to SyndicatedOffersPage.
    /// </summary>
    private IEnumerable<HsBenefit> _syndicatedOffers;

    /// <summary>
    /// Items starts empty so bindings and the GrabOfferEvent lookup have a collection before any
    /// fetch.
    /// </summary>
    public HsDiscountsViewModel()
    {
        Items = [];

        // A last zip that is null, empty or whitespace falls back to the home zip. For example,
        // LastZipCode "   " gives HomeZipCode.
        if (!string.IsNullOrWhiteSpace(AppData.LastZipCode))
        {
            CurrentZip = AppData.LastZipCode;
        }
        else
        {
            CurrentZip = AppData.HomeZipCode;
        }

        StoreName = AppResources.Offer_Select_Store;
        // Each registration is keyed by a string token, so only messages sent with that exact
        // token reach these handlers. The weak messenger does not keep this view model alive.
        WeakReferenceMessenger.Default.Register<HsBenefit, string>(this, "SetFavoriteEvent", (_, updateBenefit) => { SetFavorite(updateBenefit); });
        WeakReferenceMessenger.Default.Register<HsBenefit, string>(this, "GrabOfferEvent", (_, updateBenefit) =>
        {
            // HasData is cleared even when the benefit is not in Items, so any grab forces the
            // next FetchCommand to reload.
            HasData = false;
            var benefitToUpdate = Items.FirstOrDefault(t => t.BenefitId == updateBenefit.BenefitId);
            if (benefitToUpdate != null)
            {
                // Unlocks the entry in place. The AppData flag is raised only when the benefit was
                // found in the current Items.
                benefitToUpdate.UnlockRequired = false;
                benefitToUpdate.IsLocked = false;
                AppData.GrabOfferEvent = true;
            }
        });
        // Recomputes the zip with the constructor's rule and drops any store filter. Clearing
        // HasData makes the next fetch post the new zip for banners.
        WeakReferenceMessenger.Default.Register<string, string>(this, "LastZipCode", async (_, _) =>
        {
            CurrentZip = !string.IsNullOrWhiteSpace(AppData.LastZipCode) ? AppData.LastZipCode : AppData.HomeZipCode;
            HasData = false;
            await ShowAllStoresInternalAsync();
        });
        // Decrements at most once per message because of the break, and only for ids in the last
        // syndicated list. Through the setter, 1 becomes 0 and ShowSaveMore turns false.
        WeakReferenceMessenger.Default.Register<HsBenefit, string>(this, "IsClipped", (_, hsBenefit) =>
        {
            if (_syndicatedOffers != null)
            {
                foreach (var syndicatedOffer in _syndicatedOffers)
                {
                    if (syndicatedOffer.BenefitId == hsBenefit.BenefitId)
                    {
                        HasData = false;
                        UnclippedOfferCount--;
                        break;
                    }
                }
            }
        });
    }

    public bool IsBannerSelected
    {
        get;
        set
        {
            if (field == value)
            {
                return;
            }

            field = value;
            OnPropertyChanged();
        }
    }

    public bool IsProducePerksView
    {
        get;
        set
        {
            if (field == value)
            {
                return;
            }

            field = value;
            OnPropertyChanged();
        }
    }

    public bool IsFavorite
    {
        get;
        set
        {
            if (field == value)
            {
                return;
            }

            field = value;
            OnPropertyChanged();
        }
    }

    public string StoreName
    {
        get;
        set
        {
            if (string.Equals(field, value, StringComparison.Ordinal))
            {
                return;
            }

            field = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// A new command is built on every get. The base command is started with Execute, which returns
    /// without waiting, so its work may still be running while FetchCommandInternalAsync loads.
    /// </summary>
    public override ICommand FetchCommand
    {
        get
        {
            return new AsyncRelayCommand(async () =>
                {
                    base.FetchCommand.Execute(null);
                    await FetchCommandInternalAsync();
                }
            );
        }
    }

    /// <summary>
    /// The steps run in order: reapply search, stop if already loaded, then load benefits,
    /// departments, location, banners and syndicated offers, then Items. Any failed step shows an
    /// error and returns with HasData still false, so the next fetch retries the whole chain.
    /// </summary>
    private async Task FetchCommandInternalAsync()
    {
        if (!AppData.IsAuthenticated)
        {
            return;
        }

        // This lets a return visit with existing search text show filtered results. When a reload
        // follows, Items is replaced later by the full department list.
        if (!string.IsNullOrWhiteSpace(SearchText))
        {
            var sanitizedText = SearchText.Sanitize().ToLowerInvariant();

            Items = SelectedDepartment.Benefits.Where(t => (t.Name?.ToLowerInvariant()).Sanitize().Contains(sanitizedText) ||
                                                           (t.Brand?.ToLowerInvariant()).Sanitize().Contains(sanitizedText)).ToObservable();
        }

        if (HasData)
        {
            return;
        }

        SelectionIndicator = "tinted_chevron_down";

        // LoadHsBenefitsAsync reports success as a bool, and false stops the load before any
        // departments are read.
        var hsBenefits = await HsBenefitCollection.LoadHsBenefitsAsync(Api);

        if (!hsBenefits)
        {
            await ShowGenericErrorAsync();
            return;
        }

        Departments = HsBenefitCollection.Departments.ToObservable();
        // A reload always resets the selection to the first department, so an earlier department
        // choice is lost.
        SelectedDepartment = Departments?.ElementAtOrDefault(0);
        SelectedDepartment.IsSelected = true;

        // When no position is available, both coordinates are sent as 0, and the server receives
        // only the zip as a usable location.
        var position = await LocationManager.GetCurrentLocationAsync();

        string url = $"{AppSettingsManager.Settings?.BaseUrl}benefit/banners";
        var results = await Api.PostMultiple<Banner>(new
        {
            OfferId = Model.PromotionId,
            Latitude = position?.Latitude ?? 0,
            Longitude = position?.Longitude ?? 0,
            Zip = CurrentZip
        }, url);

        if (results == null)
        {
            await ShowApiErrorAsync();
            return;
        }

        // Banners are not assigned until both requests succeed, so a failure here discards the
        // banner result fetched just above.
        var syndicateUrl = $"{AppSettingsManager.Settings?.BaseUrl}benefit/syndicated-offers";

        var syndicatedOffersResponse = await Api.GetSingleAsync<SyndicatedOffersResponse>(syndicateUrl);

        if (syndicatedOffersResponse == null)
        {
            await ShowApiErrorAsync();
            return;
        }
        
        // Setting the count also updates ShowSaveMore through OnUnclippedOfferCountChanged.
        UnclippedOfferCount = syndicatedOffersResponse.ClipOfferCount;
        _syndicatedOffers = syndicatedOffersResponse.Benefits.ToList();

        Banners = results?.ToObservable();
        // Filters by the selected department name and by the selected banner name, which is null
        // when no store is chosen. PrepareHsBenefits gets true only when the department is named
        // like the All type.
        SelectedDepartment.Benefits = HsBenefitCollection.GetHsBenefits(new HSBenefitCollectionFilter(SelectedDepartment.Name, SelectedBanner?.Name, HSBenefitCollectionType.All));
        HsBenefitCollection.PrepareHsBenefits(SelectedDepartment.Benefits, SelectedDepartment.Name == HSBenefitCollectionType.All.ToString());
        Items = SelectedDepartment.Benefits.ToObservable();

        // Handles a favorite toggled for a benefit outside the department on screen. After the
        // reload, SetFavorite flips the matching entry, and the pending offer is cleared whether
        // or not it was found. It stays pending while GetIsFavorite returns false.
        if (CurrentlyClippedOffer != null)
        {
            if (CurrentlyClippedOffer.GetIsFavorite())
            {
                SetFavorite(CurrentlyClippedOffer);
                CurrentlyClippedOffer = null;
            }
        }

        // An empty result leaves HasData false, so the next fetch loads everything again.
        HasData = Items.Any();
    }

    public string CurrentZip
    {
        get;
        set
        {
            if (string.Equals(field, value, StringComparison.Ordinal))
            {
                return;
            }

            field = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Also raises a change for ShowStoreSelection, so the binding re-reads that property and gets
    /// a fresh command.
    /// </summary>
    public bool DisplayStoreSelection
    {
        get;
        set
        {
            if (field == value)
            {
                return;
            }

            field = value;
            OnPropertyChanged(nameof(ShowStoreSelection));
            OnPropertyChanged(nameof(DisplayStoreSelection));
        }
    }

    public ObservableCollection<HsBenefitCollectionDepartment> Departments
    {
        get;
        set
        {
            if (Equals(field, value))
            {
                return;
            }

            field = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Reassigned as a whole collection by every filter path; the view follows property changes,
    /// not edits inside the collection.
    /// </summary>
    public ObservableCollection<HsBenefit> Items
    {
        get;
        set
        {
            if (Equals(field, value))
            {
                return;
            }

            field = value;
            OnPropertyChanged();
        }
    }

    public ObservableCollection<Banner> Banners
    {
        get;
        set
        {
            if (Equals(field, value))
            {
                return;
            }

            field = value;
            OnPropertyChanged();
        }
    }

    public Banner SelectedBanner
    {
        get;
        set
        {
            if (Equals(field, value))
            {
                return;
            }

            field = value;
            OnPropertyChanged();
        }
    }

    public ImageSource SelectionIndicator
    {
        get;
        set
        {
            if (Equals(field, value))
            {
                return;
            }

            field = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// The assignment toggles the panel flag and picks the chevron from the new value. For example,
    /// false becomes true, which shows "tinted_chevron_up". The string converts implicitly to an
    /// ImageSource.
    /// </summary>
    public ICommand ShowStoreSelection => new Command(() =>
        SelectionIndicator = (DisplayStoreSelection = !DisplayStoreSelection) ? "tinted_chevron_up" : "tinted_chevron_down");

    public HsBenefit SelectedBenefit
    {
        get;
        set
        {
            if (Equals(field, value))
            {
                return;
            }

            field = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Private and set only by fetch, department selection and banner handlers. SetFavorite and
    /// search read its Benefits directly.
    /// </summary>
    private HsBenefitCollectionDepartment SelectedDepartment
    {
        get;
        set
        {
            if (Equals(field, value))
            {
                return;
            }

            field = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// OnUnclippedOfferCountChanged runs before this property's own change is raised, so
    /// ShowSaveMore is already current when listeners see the new count.
    /// </summary>
    public int UnclippedOfferCount
    {
        get => field;
        set
        {
            if (field == value)
            {
                return;
            }

            field = value;
            OnUnclippedOfferCountChanged();
            OnPropertyChanged();
        }
    }

    private void OnUnclippedOfferCountChanged()
    {
        ShowSaveMore = UnclippedOfferCount > 0;
    }
        
    public bool ShowSaveMore
    {
        get;
        set
        {
            if (field == value)
            {
                return;
            }

            field = value;
            OnPropertyChanged();
        }
    }

    public string SearchText
    {
        get;
        set
        {
            if (string.Equals(field, value, StringComparison.Ordinal))
            {
                return;
            }

            field = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Holds a benefit favorited while absent from the current department, until the reload in
    /// FetchCommandInternalAsync applies it.
    /// </summary>
    public HsBenefit CurrentlyClippedOffer
    {
        get;
        set
        {
            if (Equals(field, value))
            {
                return;
            }

            field = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// SelectionChangedCommandInternalAsync(x) is called while the arguments are evaluated, so the
    /// filtering starts before ExecuteTaskWithBusyAsync receives the task. The logging lambda is
    /// passed separately.
    /// </summary>
    public ICommand DepartmentSelectionChangedCommand => new AsyncRelayCommand<object>(async (x) =>
        await ExecuteTaskWithBusyAsync(SelectionChangedCommandInternalAsync(x), () =>
        {
            LogEvent(new AppTrackingEvent
            {
                Category = AppResources.HSOfferList,
                Action = "DepartmentSelectionChangedCommand",
                Event = "DepartmentSelectionChangedCommand",
                EventLabel = SelectedDepartment.Name
            });
        }));

    /// <summary>
    /// Clears every department flag, then takes the department at the argument's position in
    /// Departments. Its Benefits are rebuilt from the collection: the Favorites, All, Produce Perks
    /// and Popular tabs map to type filters with an empty department name, and any other name is
    /// used as a department filter. Every branch is narrowed by the selected banner's store name.
    /// </summary>
    private async Task SelectionChangedCommandInternalAsync(object benefitDepartment)
    {
        if (Departments != null)
        {
            // Iterates a copied list.
            foreach (var department in Departments?.ToList())
            {
                department.IsSelected = false;
            }

            var item = Departments?.IndexOf(benefitDepartment as HsBenefitCollectionDepartment);
            var currentDepartment = Departments?[item ?? 0];
            currentDepartment.IsSelected = true;

            if (currentDepartment != null)
            {
                if (currentDepartment.Name == AppResources.Tab_Title_Favorites)
                {
                    currentDepartment.Benefits =
                        HsBenefitCollection.GetHsBenefits(new HSBenefitCollectionFilter(string.Empty, SelectedBanner?.Name,
                            HSBenefitCollectionType.Favorites));
                }
                else if (currentDepartment.Name == HSBenefitCollectionType.All.ToString())
                {
                    currentDepartment.Benefits =
                        HsBenefitCollection.GetHsBenefits(new HSBenefitCollectionFilter(string.Empty,
                            SelectedBanner?.Name, HSBenefitCollectionType.All));
                }
                else if (currentDepartment.Name == AppResources.Tab_Title_ProducePerks)
                {
                    currentDepartment.Benefits =
                        HsBenefitCollection.GetHsBenefits(new HSBenefitCollectionFilter(string.Empty, SelectedBanner?.Name,
                            HSBenefitCollectionType.Produce));
                }
                else if (currentDepartment.Name == AppResources.Tab_Title_Popular)
                {
                    currentDepartment.Benefits =
                        HsBenefitCollection.GetHsBenefits(new HSBenefitCollectionFilter(string.Empty, SelectedBanner?.Name,
                            HSBenefitCollectionType.Popular));
                }
                else
                {
                    currentDepartment.Benefits =
                        HsBenefitCollection.GetHsBenefits(new HSBenefitCollectionFilter(currentDepartment.Name,
                            SelectedBanner?.Name, HSBenefitCollectionType.Department));
                }

                // The second argument is true only for the All tab, which matches the flag used
                // after a fetch.
                HsBenefitCollection.PrepareHsBenefits(currentDepartment.Benefits,
                    currentDepartment.Name == HSBenefitCollectionType.All.ToString());
                Items = currentDepartment?.Benefits?.ToObservable();

                // These two flags switch the view between the produce, favorites and regular
                // layouts.
                IsProducePerksView = currentDepartment.Name == AppResources.Tab_Title_ProducePerks;
                IsFavorite = currentDepartment.Name == AppResources.Tab_Title_Favorites;
            }
        }

        // Assigned after filtering, and the search text is cleared so a later fetch does not
        // reapply an old query to the new department.
        SelectedDepartment = benefitDepartment as HsBenefitCollectionDepartment;
        SearchText = string.Empty;
        await Task.CompletedTask;
    }

    /// <summary>
    /// Arguments that are not HsBenefit are ignored, and no popup is shown for them.
    /// </summary>
    public override ICommand ItemDetailsCommand => new AsyncRelayCommand<object>(async (benefit) =>
    {
        await BenefitSelectedInternalCommand(benefit);
    });

    private async Task BenefitSelectedInternalCommand(object benefit)
    {
        if (benefit is HsBenefit b)
        {
            var vm = new BenefitDetailViewModel();
            var contentView = new BenefitDetailContentView(vm);

            // Shows details in a popup over a translucent black backdrop. The bordered panel fills
            // the space up to 360 wide and 900 high.
            var popup = new Popup
            {
                Color = Colors.Black.WithAlpha(0.3f),
                VerticalOptions = LayoutAlignment.Fill,
                Content = new Border
                {
                    BackgroundColor = Colors.White,
                    Content = contentView,
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Fill,
                    MaximumHeightRequest = 900,
                    WidthRequest = 360
                }
            };

            // The benefit is set and its fetch started only once the popup has opened. The await
            // below lasts until the popup is dismissed.
            popup.Opened += (sender, e) =>
            {
                vm.SetBenefit(b);
                vm.FetchCommand.Execute(null);
            };

            await Shell.Current.ShowPopupAsync(popup);
        }
    }

    public ICommand FavoriteCommand => new AsyncRelayCommand<HsBenefit>(async (x) => await ExecuteTaskWithBusyAsync(FavoriteCommandInternalAsync(x), () =>
    {
        LogEvent(new AppTrackingEvent
        {
            Category = AppResources.HSOfferList,
            Action = "FavoriteCommand",
            Event = "FavoriteCommand",
            EventLabel = x?.Name
        });
    }));

    /// <summary>
    /// The connectivity check comes first, so nothing flips locally while offline. The local flip
    /// happens before the post. The value sent is the local item's new state, or, when the benefit
    /// is not in the department, the inverse of the passed benefit's flag. For example, a
    /// non-favorite outside the department sends true.
    /// </summary>
    private async Task FavoriteCommandInternalAsync(HsBenefit benefit)
    {
        if (!ConnectivityManager.IsConnected)
        {
            await ShowNoNetworkPopupAsync();
            return;
        }

        var selectedBenefit = SetFavorite(benefit);
        string url = $"{AppSettingsManager.Settings?.BaseUrl}benefit/setfavorite";
        var response = await Api.PostAsync<Models.BaseModel>(
            new
            {
                BenefitId = benefit.BenefitId,
                IsFavorite = selectedBenefit?.GetIsFavorite() ?? !benefit.GetIsFavorite()
            },
            url);
    }

    /// <summary>
    /// Looks the id up in the selected department. A match is flipped and returned. No match with a
    /// positive id is stored as pending and marks the data stale for reload. No match with an id of
    /// 0 or below changes nothing and returns null.
    /// </summary>
    private HsBenefit SetFavorite(HsBenefit benefit)
    {
        var selectedBenefit = SelectedDepartment.Benefits.FirstOrDefault(t => t.BenefitId == benefit.BenefitId);

        if (selectedBenefit is null && benefit.BenefitId > 0)
        {
            CurrentlyClippedOffer = benefit;
            HasData = false;
        }

        selectedBenefit?.SetIsFavorite(!selectedBenefit.GetIsFavorite());

        return selectedBenefit;
    }

    public ICommand SelectBannerCommand => new AsyncRelayCommand<object>(async x =>
        await ExecuteTaskWithBusyAsync(BannerSelectedInternal(x), () =>
        {
            var eventData = new AppTrackingEvent();

            eventData.Category = AppResources.HSOfferList;
            eventData.Action = "SelectBannerCommand";
            eventData.Event = "SelectBannerCommand";
            eventData.EventLabel = (x as Banner).Name;

            LogEvent(eventData);
        }));

    /// <summary>
    /// Every banner flag is cleared before the toggle, so the chosen banner always ends selected
    /// and IsBannerSelected ends true. The search is cleared because Items is rebuilt from the
    /// unfiltered department below.
    /// </summary>
    private async Task BannerSelectedInternal(object h)
    {
        var banner = h as Banner;

        if (banner is not null)
        {
            if (Banners?.Any() == true)
            {
                Banners.ToList().ForEach(t => t.IsSelected = false);

                var index = Banners.IndexOf(banner);

                var item = Banners[index];
                item.IsSelected = !item.IsSelected;

                IsBannerSelected = Banners.Any(t => t.IsSelected);

                SelectedBanner = item;
                StoreName = item.Name;
                SearchText = string.Empty;
            }

            // Close the popup after clearing the search
            ShowStoreSelection.Execute(null);

            // Applies the store filter to the shared collection, then rebuilds departments from
            // it.
            HsBenefitCollection.SetMerchantFilter(banner.Name);

            Departments = HsBenefitCollection.Departments.ToObservable();

            // Keeps the current department by name. If that name is absent under this store, the
            // selection and Items stay as they were.
            if (Departments != null && Departments.Any())
            {
                var selectedDepartment = Departments.FirstOrDefault(t => t.Name == SelectedDepartment.Name);
                if (selectedDepartment != null)
                {
                    SelectedDepartment = selectedDepartment;
                    SelectedDepartment.IsSelected = true;
                    Items = SelectedDepartment.Benefits.ToObservable();
                }
            }
        }
        else
        {
            // With no Banner argument, only the busy flag is reset.
            IsBusy = false;
        }

        await Task.CompletedTask;
    }

    public ICommand ShowAllStoresCommand => new AsyncRelayCommand(async () =>
        await ExecuteTaskWithBusyAsync(ShowAllStoresInternalAsync(), () => { }));

    /// <summary>
    /// Undoes banner selection: clears every banner flag, restores the default store label and
    /// removes the merchant filter. The LastZipCode handler calls it directly, outside the busy
    /// wrapper.
    /// </summary>
    private async Task ShowAllStoresInternalAsync()
    {
        if (Banners?.Any() == true)
        {
            Banners.ToList().ForEach(t => t.IsSelected = false);
        }
        
        StoreName = AppResources.Offer_Select_Store;
        SelectedBanner = null;
        HsBenefitCollection.SetMerchantFilter(null);
        Departments = HsBenefitCollection.Departments.ToObservable();
        IsBannerSelected = false;

        // Re-selects the department by name, as banner selection does. If no department matches,
        // Items is left unchanged.
        if (Departments != null && Departments.Any())
        {
            var selectedDepartment = Departments.FirstOrDefault(t => t.Name == SelectedDepartment.Name);
            if (selectedDepartment != null)
            {
                SelectedDepartment = selectedDepartment;
                SelectedDepartment.IsSelected = true;
                Items = SelectedDepartment.Benefits.ToObservable();
            }
        }

        await Task.CompletedTask;
    }

    public ICommand UpdateLocationCommand => new AsyncRelayCommand(async () => await UpdateLocationInternalAsync());

    private async Task UpdateLocationInternalAsync()
    {
        await Shell.Current.GoToAsync("UpdateLocationPage");
    }

    public ICommand SearchCommand => new AsyncRelayCommand<string>(async obj =>
        await ExecuteTaskWithBusyAsync(SearchCommandInternalAsync(obj), () =>
        {
            LogEvent(new AppTrackingEvent
            {
                Category = AppResources.HSOfferList,
                Action = "SearchCommand",
                Event = "SearchCommand",
                EventLabel = $"Search_Offers_{obj}"
            });
        }));

    /// <summary>
    /// An empty query restores the whole department. Otherwise both query and fields are sanitized
    /// and lowercased, and a benefit matches if its name or brand contains the query. For example,
    /// "Milk" becomes "milk" and matches brand "Organic Milk Co".
    /// </summary>
    private async Task SearchCommandInternalAsync(string text)
    {
        if (string.IsNullOrEmpty(text))
        {
            Items = SelectedDepartment.Benefits.ToObservable();
        }
        else
        {
            var sanitizedText = text.Sanitize().ToLowerInvariant();
            Items = SelectedDepartment.Benefits.Where(t => (t.Name?.ToLowerInvariant()).Sanitize().Contains(sanitizedText) ||
                                                           (t.Brand?.ToLowerInvariant()).Sanitize().Contains(sanitizedText)).ToObservable();
        }

        await Task.CompletedTask;
    }

    public ICommand SaveMoreCommand => new AsyncRelayCommand(async () => await SaveMoreCommandInternalAsync());

    /// <summary>
    /// The page receives the list from the last successful fetch, which is null if none has
    /// succeeded.
    /// </summary>
    private async Task SaveMoreCommandInternalAsync()
    {
        await Application.Current.MainPage.Navigation.PushAsync(new SyndicatedOffersPage(_syndicatedOffers));
    }
    
    /// <summary>
    /// Each of these helpers only changes a filter on the shared collection. Items and the
    /// selection flags are left for the caller to refresh.
    /// </summary>
    private void OnDepartmentSelected(string department)
    {
        HsBenefitCollection.SetDepartmentFilter(department);
    }

    private void OnAllOffersSelected()
    {
        HsBenefitCollection.SetTypeFilter(HSBenefitCollectionType.All);
    }

    private void OnPopularSelected()
    {
        HsBenefitCollection.SetTypeFilter(HSBenefitCollectionType.Popular);
    }

    private void OnFavoritesSelected()
    {
        HsBenefitCollection.SetTypeFilter(HSBenefitCollectionType.Favorites);
    }
    
    private void OnProducePerksSelected()
    {
        HsBenefitCollection.SetTypeFilter(HSBenefitCollectionType.Produce);
    }
}
