/*
 * Drives a store-offers screen that groups offers into departments, filters them by store banner
 * and search text, toggles favorites, and tracks how many syndicated offers are still unclipped.
 * FetchCommand loads the shared HSBenefitCollection, picks the first department, requests banners
 * for the device location and current zip, requests syndicated offers, and then builds Items from
 * the selected department. The department, banner, search and favorite commands rebuild Items from
 * HSBenefitCollection or from SelectedDepartment.Benefits, so they depend on a successful fetch
 * having set Departments and SelectedDepartment. HasData is the shared gate: fetches return early
 * while it is true, and the message handlers and SetFavorite clear it so the next fetch reloads
 * everything.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Pelralix.Mobile.CALVIREL.Standard.Helpers;
using Pelralix.Mobile.CALVIREL.Standard.Models;
using Pelralix.Mobile.CALVIREL.Standard.Models.Benefits;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.Services.Analytics;
using Pelralix.Mobile.CALVIREL.Standard.Views.Benefits;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels.Benefits
{
    public class HSDiscountsViewModel : BaseViewModel<MemberPromotionBenefit>
    {
        /// <summary>
        /// Snapshot of the syndicated offers from the last successful fetch. It stays null until
        /// then, which is why the IsClipped handler checks it before looping. It is also handed
        /// as-is to SyndicatedOffersPage.
        /// </summary>
        private IEnumerable<HSBenefit> _syndicatedOffers;

        /// <summary>
        /// True while any banner is marked selected. BannerSelectedInternal recomputes it and
        /// ShowAllStoresInternalAsync resets it to false.
        /// </summary>
        private bool _isBannerSelected;
        public bool IsBannerSelected
        {
            get => _isBannerSelected;
            set => SetValue(ref _isBannerSelected, value);
        }

        /// <summary>
        /// Set only by a department change, and true only when the chosen tab's name equals the
        /// Produce Perks tab title.
        /// </summary>
        private bool _isProducePerksView;

        public bool IsProducePerksView
        {
            get => _isProducePerksView;
            set => SetValue(ref _isProducePerksView, value);
        }

        /// <summary>
        /// Set only by a department change, and true only when the Favorites tab is chosen.
        /// </summary>
        private bool _isFavorite;
        public bool IsFavorite
        {
            get => _isFavorite;
            set => SetValue(ref _isFavorite, value);
        }

        /// <summary>
        /// Holds the chosen banner's name, or the resource placeholder text when no store is
        /// chosen.
        /// </summary>
        private string _storeName;
        public string StoreName
        {
            get => _storeName;
            set => SetValue(ref _storeName, value);
        }

        /// <summary>
        /// Items starts as an empty collection so that handlers such as GrabOfferEvent can search
        /// it before the first fetch. The zip prefers LastZipCode and falls back to HomeZipCode
        /// when LastZipCode is null, empty or only whitespace. For example, a LastZipCode of " "
        /// selects the home zip.
        /// </summary>
        public HSDiscountsViewModel()
        {
            Items = new ObservableCollection<HSBenefit>();

            if (!string.IsNullOrWhiteSpace(AppData.LastZipCode))
            {
                CurrentZip = AppData.LastZipCode;
            }
            else
            {
                CurrentZip = AppData.HomeZipCode;
            }

            StoreName = AppResources.Offer_Select_Store;
            // Each subscription is removed before it is added, so this instance holds only one
            // handler per message and a matching message runs its callback once.
            MessagingCenter.Unsubscribe<BenefitDetailViewModel, HSBenefit>(this, "SetFavoriteEvent");
            MessagingCenter.Subscribe<BenefitDetailViewModel, HSBenefit>(this, "SetFavoriteEvent", (sender, updateBenefit) =>
            {
                SetFavorite(updateBenefit);
            });

            MessagingCenter.Unsubscribe<BenefitDetailViewModel, HSBenefit>(this, "GrabOfferEvent");
            // Clears HasData so the next fetch reloads instead of returning early. The unlock is
            // applied in place to the matching offer in the current Items, and the AppData flag is
            // set only when such an offer is found.
            MessagingCenter.Subscribe<BenefitDetailViewModel, HSBenefit>(this, "GrabOfferEvent", (sender, updateBenefit) =>
            {
                HasData = false;

                var offer = Items.FirstOrDefault(t => t.BenefitId == updateBenefit.BenefitId);
                if (offer != null)
                {
                    offer.UnlockRequired = false;
                    offer.IsLocked = false;
                    AppData.GrabOfferEvent = true;
                }
            });

            MessagingCenter.Unsubscribe<string>(this, "LastZipCode");
            // Recomputes the zip with the same rule as the constructor and clears HasData. It then
            // drops any store filter, so the next fetch reloads banners for the new zip.
            MessagingCenter.Subscribe<string>(this, "LastZipCode", async sender =>
            {
                if (!string.IsNullOrWhiteSpace(AppData.LastZipCode))
                {
                    CurrentZip = AppData.LastZipCode;
                }
                else
                {
                    CurrentZip = AppData.HomeZipCode;
                }

                HasData = false;
                await ShowAllStoresInternalAsync();
            });

            MessagingCenter.Unsubscribe<HSBenefit>(this, "IsClipped");
            // Decrements the count only when the clipped benefit's id matches a syndicated offer,
            // and the break limits this to one decrement per message. The count setter recomputes
            // ShowSaveMore, so a count going from 1 to 0 hides the save-more prompt.
            MessagingCenter.Subscribe<HSBenefit>(this, "IsClipped", (sender) =>
            {
                if (_syndicatedOffers != null)
                {
                    foreach (var syndicatedOffer in _syndicatedOffers)
                    {
                        if (syndicatedOffer.BenefitId == sender.BenefitId)
                        {
                            HasData = false;
                            UnclippedOfferCount--;
                            break;
                        }
                    }
                }
            });
        }

        /// <summary>
        /// The getter builds a new AsyncCommand on every read. The base fetch command is started
        /// with Execute and is not awaited before the local loading starts.
        /// </summary>
        public override ICommand FetchCommand => new AsyncCommand(
            async () =>
            {
                base.FetchCommand.Execute(null);
                await FetchCommandInternalAsync();
            });

        private async Task FetchCommandInternalAsync()
        {
            // An unauthenticated session leaves every list untouched.
            if (!AppData.IsAuthenticated)
            {
                return;
            }

            // The search filter is reapplied before the HasData check, so a fetch that finds data
            // already loaded still narrows the current department's offers. The query and each
            // offer's Name and Brand are lowercased and passed through Sanitize, and an offer is
            // kept when either field contains the query. For example, "Milk" keeps an offer named
            // "Whole Milk".
            if (!string.IsNullOrWhiteSpace(SearchText))
            {
                var sanitizedText = string.Concat(Helpers.Helpers.Sanitize(SearchText).ToLowerInvariant());
                Items = (SelectedDepartment.Benefits.Where(t =>
                    Helpers.Helpers.Sanitize(t.Name?.ToLowerInvariant()).Contains(sanitizedText) ||
                    Helpers.Helpers.Sanitize(t.Brand?.ToLowerInvariant()).Contains(sanitizedText)))
                    ?.ToObservable();
            }

            // Returns once data is loaded; only a cleared HasData leads to a full reload.
            if (HasData)
            {
                return;
            }

            // Uses the same image that ShowStoreSelection assigns when the store list is closed.
            // The string converts to an ImageSource implicitly.
            SelectionIndicator = "tinted_chevron_down";

            // On failure this shows the generic error and returns with HasData still false, so the
            // next fetch tries again.
            var pageLoadSuccessful = await HSBenefitCollection.LoadHSBenefitsAsync(Api);
            if (!pageLoadSuccessful)
            {
                await ShowGenericErrorAsync();
                return;
            }

            // The first department becomes the default selection, and its IsSelected flag drives
            // the highlighted tab.
            Departments = HSBenefitCollection.Departments.ToObservable();
            SelectedDepartment = Departments?.ElementAtOrDefault(0);
            SelectedDepartment.IsSelected = true;

            // The banner request sends the promotion id, the device coordinates and the current
            // zip together in a single posted object.
            var location = await LocationManager.GetCurrentLocationAsync();
            var bannerUri = $"{AppSettingsManager.Settings.BaseUrl}benefit/banners";
            var banners = await Api.PostMultiple<Banner>(new
            {
                MemberPromotionId = Model.PromotionId,
                Latitude = location.Latitude,
                Longitude = location.Longitude,
                Zip = CurrentZip
            }, bannerUri);

            // A null banner result stops the fetch before syndicated offers are requested, and
            // HasData stays false.
            if (banners == null)
            {
                await ShowApiErrorAsync();
                return;
            }

            var syndicatedOffersUri = $"{AppSettingsManager.Settings.BaseUrl}benefit/syndicated-offers";
            var response = await Api.GetSingleAsync<SyndicatedOffersResponse>(syndicatedOffersUri);

            if (response == null)
            {
                await ShowApiErrorAsync();
                return;
            }

            // Setting the count also updates ShowSaveMore through the property setter. ToList
            // takes a fixed copy of the benefits for the later clip lookups.
            UnclippedOfferCount = response.ClipOfferCount;
            _syndicatedOffers = response.Benefits.ToList(); 
            Banners = banners?.ToObservable();
            // SelectedBanner survives a reload, so a previously chosen store still filters the
            // rebuilt department. The second argument to PrepareHSBenefits is true only when the
            // department's name equals the All enum name.
            SelectedDepartment.Benefits = HSBenefitCollection.GetHSBenefits(new HSBenefitCollectionFilter(SelectedDepartment.Name, SelectedBanner?.Name, HSBenefitCollectionType.All));
            HSBenefitCollection.PrepareHSBenefits(SelectedDepartment.Benefits, SelectedDepartment.Name == HSBenefitCollectionType.All.ToString());
            Items = SelectedDepartment.Benefits.ToObservable();

            // A favorite toggle for an offer that was missing from the old department is stored in
            // CurrentlyClippedOffer. After the reload, SetFavorite runs again with that stored
            // offer to flip the matching reloaded offer, and the stash is then cleared so it is
            // applied once.
            if (CurrentlyClippedOffer != null && CurrentlyClippedOffer.GetIsFavorite())
            {
                SetFavorite(CurrentlyClippedOffer);
                CurrentlyClippedOffer = null;
            }

            // An empty result leaves HasData false, so the next fetch reloads again.
            HasData = Items.Any();
        }

        private string _currentZip;
        public string CurrentZip
        {
            get => _currentZip;
            set => SetValue(ref _currentZip, value);
        }

        private bool _displayStoreSelection;
        public bool DisplayStoreSelection
        {
            get => _displayStoreSelection;
            set
            {
                // Also raises a change for ShowStoreSelection, so bindings read that property
                // again and receive a newly built command.
                SetValue(ref _displayStoreSelection, value);
                OnPropertyChanged(nameof(ShowStoreSelection));
            }
        }

        private ObservableCollection<HsBenefitCollectionDepartment> _departments;
        public ObservableCollection<HsBenefitCollectionDepartment> Departments
        {
            get => _departments;
            set => SetValue(ref _departments, value);
        }

        private ObservableCollection<HSBenefit> _items;
        public ObservableCollection<HSBenefit> Items
        {
            get => _items;
            set => SetValue(ref _items, value);
        }

        private ObservableCollection<Banner> _banners;
        public ObservableCollection<Banner> Banners
        {
            get => _banners;
            set => SetValue(ref _banners, value);
        }

        private Banner _selectedBanner;
        public Banner SelectedBanner
        {
            get => _selectedBanner;
            set => SetValue(ref _selectedBanner, value);
        }

        private ImageSource _selectionIndicator;
        public ImageSource SelectionIndicator
        {
            get => _selectionIndicator;
            set => SetValue(ref _selectionIndicator, value);
        }

        /// <summary>
        /// Toggles the store list and swaps the chevron to match. BannerSelectedInternal also runs
        /// it to close the list after a store is chosen.
        /// </summary>
        public ICommand ShowStoreSelection => new Command(() =>
        {
            DisplayStoreSelection = !DisplayStoreSelection;
            SelectionIndicator = DisplayStoreSelection ? "tinted_chevron_up" : "tinted_chevron_down";
        });

        private HSBenefit _selectedBenefit;
        public HSBenefit SelectedBenefit
        {
            get => _selectedBenefit;
            set => SetValue(ref _selectedBenefit, value);
        }

        private HsBenefitCollectionDepartment _selectedDepartment;
        public HsBenefitCollectionDepartment SelectedDepartment
        {
            get => _selectedDepartment;
            set => SetValue(ref _selectedDepartment, value);
        }

        private int _unclippedOfferCount;
        public int UnclippedOfferCount
        {
            get => _unclippedOfferCount;
            set
            {
                // After SetValue, ShowSaveMore is recomputed and a second change notification is
                // raised for the count.
                SetValue(ref _unclippedOfferCount, value);
                OnUnclippedOfferCountChanged();
                OnPropertyChanged(nameof(UnclippedOfferCount));
            }
        }

        private void OnUnclippedOfferCountChanged()
        {
            ShowSaveMore = UnclippedOfferCount > 0;
        }

        private bool _showSaveMore;
        public bool ShowSaveMore
        {
            get => _showSaveMore;
            set => SetValue(ref _showSaveMore, value);
        }

        private string _searchText;
        public string SearchText
        {
            get => _searchText;
            set => SetValue(ref _searchText, value);
        }

        /// <summary>
        /// Holds the offer awaiting a favorite flip after the next reload; it is set by SetFavorite
        /// and cleared by the fetch.
        /// </summary>
        private HSBenefit _currentlyClippedOffer;
        public HSBenefit CurrentlyClippedOffer
        {
            get => _currentlyClippedOffer;
            set => SetValue(ref _currentlyClippedOffer, value);
        }

        public ICommand DepartmentSelectionChangedCommand => new AsyncCommand<object>(
            async x =>
            {
                // The internal task is created first and has no pending await, so it finishes
                // before ExecuteTaskWithBusyAsync receives it. When the log lambda runs,
                // SelectedDepartment is therefore already the newly chosen department.
                await ExecuteTaskWithBusyAsync(
                        SelectionChangedCommandInternalAsync(x),
                    () => LogEvent(new AppTrackingEvent
                    {
                        Category = AppResources.HSOfferList,
                        Action = nameof(DepartmentSelectionChangedCommand),
                        Event = nameof(DepartmentSelectionChangedCommand),
                        EventLabel = SelectedDepartment.Name
                    }));
            });

        private async Task SelectionChangedCommandInternalAsync(object benefitDepartment)
        {
            // Every department is unselected before the tapped one is marked, so only one tab
            // stays highlighted.
            Departments.ToList().ForEach(t => t.IsSelected = false);
            var benefitDepartmentIndex = Departments.IndexOf(benefitDepartment as HsBenefitCollectionDepartment);
            var currentBenefitDepartment = Departments[benefitDepartmentIndex];
            currentBenefitDepartment.IsSelected = true;

            // Favorites, Produce Perks and Popular are matched against resource titles and All
            // against the enum name. These tabs query by collection type with an empty department
            // name. Any other tab queries by its own name, so a tab titled "Bakery" requests the
            // Department type with "Bakery".
            if (currentBenefitDepartment.Name == AppResources.Tab_Title_Favorites)
            {
                currentBenefitDepartment.Benefits = HSBenefitCollection.GetHSBenefits(new HSBenefitCollectionFilter(string.Empty, SelectedBanner?.Name, HSBenefitCollectionType.Favorites));
            }
            else if (currentBenefitDepartment.Name == HSBenefitCollectionType.All.ToString())
            {
                currentBenefitDepartment.Benefits = HSBenefitCollection.GetHSBenefits(new HSBenefitCollectionFilter(string.Empty, SelectedBanner?.Name, HSBenefitCollectionType.All));
            }
            else if (currentBenefitDepartment.Name == AppResources.Tab_Title_ProducePerks)
            {
                currentBenefitDepartment.Benefits = HSBenefitCollection.GetHSBenefits(new HSBenefitCollectionFilter(string.Empty, SelectedBanner?.Name, HSBenefitCollectionType.Produce));
            }
            else if (currentBenefitDepartment.Name == AppResources.Tab_Title_Popular)
            {
                currentBenefitDepartment.Benefits = HSBenefitCollection.GetHSBenefits(new HSBenefitCollectionFilter(string.Empty, SelectedBanner?.Name, HSBenefitCollectionType.Popular));
            }
            else
            {
                currentBenefitDepartment.Benefits = HSBenefitCollection.GetHSBenefits(new HSBenefitCollectionFilter(currentBenefitDepartment.Name, SelectedBanner?.Name, HSBenefitCollectionType.Department));
            }

            HSBenefitCollection.PrepareHSBenefits(currentBenefitDepartment.Benefits, currentBenefitDepartment.Name == HSBenefitCollectionType.All.ToString());

            // The active banner name is part of every query above, so a chosen store keeps
            // filtering across tab changes.
            Items = currentBenefitDepartment.Benefits?.ToObservable();
            IsProducePerksView = currentBenefitDepartment.Name == AppResources.Tab_Title_ProducePerks;
            IsFavorite = currentBenefitDepartment.Name == AppResources.Tab_Title_Favorites;
            SelectedDepartment = benefitDepartment as HsBenefitCollectionDepartment;
            // SearchText is cleared so the next fetch does not narrow the new department with an
            // old query.
            SearchText = string.Empty;
            await Task.CompletedTask;
        }

        public override ICommand ItemDetailsCommand => new AsyncCommand<object>(
           async (benefit) => await BenefitSelectedInternalCommand(benefit));

        private async Task BenefitSelectedInternalCommand(object benefit)
        {
            // Arguments that are not an HSBenefit are ignored and no page is pushed.
            if (benefit is HSBenefit b)
            {
                await Application.Current.MainPage.Navigation.PushAsync(new BenefitDetailPage(b));
            }
        }

        public ICommand FavoriteCommand => new AsyncCommand<HSBenefit>(
            async (x) =>
            {
                await ExecuteTaskWithBusyAsync(
                        FavoriteCommandInternalAsync(x),
                    () => LogEvent(new AppTrackingEvent
                    {
                        Category = AppResources.HSOfferList,
                        Action = nameof(FavoriteCommand),
                        Event = nameof(FavoriteCommand),
                        EventLabel = x?.Name
                    }));
            });

        private async Task FavoriteCommandInternalAsync(HSBenefit benefit)
        {
            // When offline, a popup is shown and neither the local flag nor the server changes.
            if (!ConnectivityManager.IsConnected)
            {
                await ShowNoNetworkPopupAsync();
                return;
            }

            // The local flag flips first and the server post follows. The posted value is the
            // updated offer's new state; when the offer is not in the current department, it is
            // the negation of the passed benefit's state. For example, a non-favorite benefit that
            // is not in the department posts true.
            var updateBenefit = SetFavorite(benefit);

            var uri = $"{AppSettingsManager.Settings.BaseUrl}benefit/setfavorite";

            await Api.PostAsync<BaseModel>(new
            {
                BenefitId = benefit.BenefitId,
                IsFavorite = updateBenefit?.GetIsFavorite() ?? !benefit.GetIsFavorite()
            }, uri);
        }

        private HSBenefit SetFavorite(HSBenefit benefit)
        {
            // The lookup only covers the selected department. A miss with a positive id is stashed
            // and HasData is cleared, so the next fetch reloads and applies the flip. Ids of zero
            // or below are skipped without stashing.
            var offer = SelectedDepartment.Benefits.FirstOrDefault(t => t.BenefitId == benefit.BenefitId);
            if (offer == null && benefit.BenefitId > 0)
            {
                CurrentlyClippedOffer = benefit;
                HasData = false;
            }

            offer?.SetIsFavorite(!offer.GetIsFavorite());
            return offer;
        }

        public ICommand SelectBannerCommand => new AsyncCommand<object>(
            async (x) =>
            {
                await ExecuteTaskWithBusyAsync(
                        BannerSelectedInternal(x),
                    () => LogEvent(new AppTrackingEvent
                    {
                        Category = AppResources.HSOfferList,
                        Action = nameof(SelectBannerCommand),
                        Event = nameof(SelectBannerCommand),
                        EventLabel = (x as Banner).Name
                    }));
            });

        private async Task BannerSelectedInternal(object h)
        {
            var banner = h as Banner;
            // A null or non-Banner argument clears IsBusy and returns without touching any filter.
            if (banner == null)
            {
                IsBusy = false;
                return;
            }

            if (Banners?.Any() == true)
            {
                // Every banner is cleared before the toggle, so the toggle always leaves the
                // chosen banner selected and IsBannerSelected ends up true.
                Banners.ToList().ForEach(t => t.IsSelected = false);
                var benefitDepartmentIndex = Banners.IndexOf(banner);
                var currentBanner = Banners[benefitDepartmentIndex];
                currentBanner.IsSelected = !currentBanner.IsSelected;
                IsBannerSelected = Banners.Any(t => t.IsSelected);
                SelectedBanner = currentBanner;
                StoreName = currentBanner.Name;
                SearchText = string.Empty;
            }

            ShowStoreSelection.Execute(null);

            // The merchant filter is set on the shared collection and the departments are rebuilt
            // from it. The previous tab is kept by matching on name, and Items stays unchanged
            // when no department matches.
            HSBenefitCollection.SetMerchantFilter(banner.Name);

            Departments = HSBenefitCollection.Departments.ToObservable();
            if (Departments?.Any() == true)
            {
                var department = Departments.FirstOrDefault(t => t.Name == SelectedDepartment.Name);
                if (department != null)
                {
                    SelectedDepartment = department;
                    SelectedDepartment.IsSelected = true;

                    Items = SelectedDepartment.Benefits.ToObservable();
                }
            }

            await Task.CompletedTask;
        }

        public ICommand ShowAllStoresCommand => new AsyncCommand(
            async () =>
            {
                // This runs with the busy wrapper but passes an empty callback, so nothing is
                // logged.
                await ExecuteTaskWithBusyAsync(ShowAllStoresInternalAsync(), () => { });
            });

        private async Task ShowAllStoresInternalAsync()
        {
            // Resets the banner highlights and the placeholder label, then removes the merchant
            // filter on the shared collection.
            if (Banners?.Any() == true)
            {
                Banners.ToList().ForEach(t => t.IsSelected = false);
            }

            StoreName = AppResources.Offer_Select_Store;
            HSBenefitCollection.SetMerchantFilter(null);

            // Before the first fetch the collection has no departments, so the lists are left
            // alone. The store filter is still cleared.
            if (HSBenefitCollection.Departments != null)
            {
                Departments = HSBenefitCollection.Departments.ToObservable();
                IsBannerSelected = false;
                if (Departments?.Any() == true)
                {
                    // As with banner selection, the current tab is kept by name and its offers are
                    // rebuilt without any store filter.
                    var department = Departments.FirstOrDefault(t => t.Name == SelectedDepartment.Name);
                    if (department != null)
                    {
                        SelectedDepartment = department;
                        SelectedDepartment.IsSelected = true;

                        Items = SelectedDepartment.Benefits.ToObservable();
                    }
                }
            }

            await Task.CompletedTask;
        }

        public ICommand UpdateLocationCommand => new AsyncCommand(
            async () =>
            {
                await UpdateLocationInternalAsync();
            });

        private async Task UpdateLocationInternalAsync()
        {
            // Navigates by the registered Shell route name rather than by pushing a page instance.
            await Shell.Current.GoToAsync("UpdateLocationPage");
        }

        public ICommand SearchCommand => new AsyncCommand<string>(
            async (string obj) =>
            {
                await ExecuteTaskWithBusyAsync(
                        SearchCommandInternalAsync(obj),
                    () => LogEvent(new AppTrackingEvent
                    {
                        Category = AppResources.HSOfferList,
                        Action = nameof(SearchCommand),
                        Event = nameof(SearchCommand),
                        EventLabel = $"Search_Offers_{obj}"
                    }));
            });

        private async Task SearchCommandInternalAsync(string text)
        {
            // A null or empty query restores the full department list. Otherwise the same
            // Sanitize-and-contains match as the fetch is used. SearchText itself is not changed
            // here.
            if (string.IsNullOrEmpty(text))
            {
                Items = SelectedDepartment.Benefits.ToObservable();
            }
            else
            {
                var sanitizedText = string.Concat(Helpers.Helpers.Sanitize(text).ToLowerInvariant());
                Items = (SelectedDepartment.Benefits.Where(t =>
                    Helpers.Helpers.Sanitize(t.Name?.ToLowerInvariant()).Contains(sanitizedText) ||
                    Helpers.Helpers.Sanitize(t.Brand?.ToLowerInvariant()).Contains(sanitizedText)))
                    ?.ToObservable();
            }

            await Task.CompletedTask;
        }

        public ICommand SaveMoreCommand => new AsyncCommand(
            async () =>
            {
                await SaveMoreCommandInternalAsync();
            });

        private async Task SaveMoreCommandInternalAsync()
        {
            // Opens the page with the snapshot from the last successful fetch.
            await Application.Current.MainPage.Navigation.PushAsync(new SyndicatedOffersPage(_syndicatedOffers));
        }

        /// <summary>
        /// Each of these helpers sets a single filter on the shared HSBenefitCollection. Unlike
        /// SelectionChangedCommandInternalAsync, none of them rebuilds Departments or Items.
        /// </summary>
        private void OnDepartmentSelected(string department)
        {
            HSBenefitCollection.SetDepartmentFilter(department);
        }

        private void OnAllOffersSelected()
        {
            HSBenefitCollection.SetTypeFilter(HSBenefitCollectionType.All);
        }

        private void OnPopularSelected()
        {
            HSBenefitCollection.SetTypeFilter(HSBenefitCollectionType.Popular);
        }

        private void OnFavoritesSelected()
        {
            HSBenefitCollection.SetTypeFilter(HSBenefitCollectionType.Favorites);
        }

        private void OnProducePerksSelected()
        {
            HSBenefitCollection.SetTypeFilter(HSBenefitCollectionType.Produce);
        }
    }
}
