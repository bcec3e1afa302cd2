/*
 * Code-behind for a page that loads, filters and decorates benefit lists, with all shared state
 * held in the HsDiscountViewModel set as BindingContext. OnAppearing fetches store details, pads a
 * fully locked list and strips unsupported departments of one program. OnSegmentChanged shows the
 * loading UI, then calls LoadSegmentedData, which picks the filter category for the chosen segment
 * and fetches a list only when it is still empty. It then rewrites each filtered benefit's display
 * fields, matches applied benefits and favorites on a background task, and finishes by calling
 * HandleFavoritesStatusChanged on the main thread.
 */
using System.Collections.ObjectModel;
using Mopups.Pages;
using Mopups.Services;
using Pelralix.Mobile.CALVIREL.Standard.Enums;
using Pelralix.Mobile.CALVIREL.Standard.Models.Benefits;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.Utility;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Benefits;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Benefits;

public partial class HSDiscounts : BaseContentPage
{
	/// <summary>
	/// Casts BindingContext on every read, so it is null unless BindingContext holds an
	/// HsDiscountViewModel; the constructor assigns one.
	/// </summary>
	private HsDiscountViewModel _hsDiscountViewModel => BindingContext as HsDiscountViewModel;

	/// <summary>
	/// Built once and shared by all items, with each view binding to an HsBenefit. Three labels
	/// show DepartmentNameDisplay: one plain, one inside the first-item hint and one inside the
	/// locked overlay.
	/// </summary>
	private static readonly DataTemplate BenefitItemTemplate = new DataTemplate(() =>
	{
		var departmentLabel = new Label();
		departmentLabel.SetBinding(Label.TextProperty, static (HsBenefit b) => b.DepartmentNameDisplay);

		var lockedDepartmentLabel = new Label();
		lockedDepartmentLabel.SetBinding(Label.TextProperty, static (HsBenefit b) => b.DepartmentNameDisplay);

		var firstDepartmentLabel = new Label();
		firstDepartmentLabel.SetBinding(Label.TextProperty, static (HsBenefit b) => b.DepartmentNameDisplay);

		// Visible only for the item with IsFirst set, which LoadSegmentedData gives to the first
		// filtered benefit alone.
		var firstItemHint = new VerticalStackLayout { Children = { firstDepartmentLabel } };
		firstItemHint.SetBinding(VisualElement.IsVisibleProperty, static (HsBenefit b) => b.IsFirst);

		var favoriteButton = new ImageButton();
		// Passes the whole item as the command parameter, while the image source follows
		// IsFavorite, which holds an image file name such as "fav_on.png".
		favoriteButton.SetBinding(ImageButton.CommandParameterProperty, static (HsBenefit b) => b);
		favoriteButton.SetBinding(ImageButton.SourceProperty, static (HsBenefit b) => b.IsFavorite);

		var favoriteLabel = new Label();
		favoriteLabel.SetBinding(Label.TextProperty, static (HsBenefit b) => b.FavoriteText, mode: BindingMode.OneWay);

		var favoriteStack = new HorizontalStackLayout { Children = { favoriteButton, favoriteLabel } };
		favoriteStack.SetBinding(VisualElement.IsVisibleProperty, static (HsBenefit b) => b.AllowFavoriting, mode: BindingMode.OneWay);

		var benefitImage = new Image();
		benefitImage.SetBinding(Image.SourceProperty, static (HsBenefit b) => b.ImageUrl);

		var brandLabel = new Label();
		brandLabel.SetBinding(Label.TextProperty, static (HsBenefit b) => b.Brand);

		var nameLabel = new Label();
		nameLabel.SetBinding(Label.TextProperty, static (HsBenefit b) => b.Name);

		var promotionLabel = new Label();
		promotionLabel.SetBinding(Label.TextProperty, static (HsBenefit b) => b.PromotionDetail);

		var savingsLabel = new Label();
		savingsLabel.SetBinding(Label.TextProperty, static (HsBenefit b) => b.SavingsAmount);

		// Has no text binding, only visibility; LoadSegmentedData sets HasFreshProducePerks to
		// false on every filtered benefit.
		var freshProducePerks = new Label();
		freshProducePerks.SetBinding(VisualElement.IsVisibleProperty, static (HsBenefit b) => b.HasFreshProducePerks, mode: BindingMode.OneWay);

		var lockedOverlay = new VerticalStackLayout { Children = { lockedDepartmentLabel } };
		lockedOverlay.SetBinding(VisualElement.IsVisibleProperty, static (HsBenefit b) => b.IsLocked);

		// The order of the children is the top-to-bottom order in which they appear in each item.
		return new VerticalStackLayout
		{
			Children =
			{
				firstItemHint,
				departmentLabel,
				benefitImage,
				brandLabel,
				nameLabel,
				promotionLabel,
				savingsLabel,
				freshProducePerks,
				favoriteStack,
				lockedOverlay
			}
		};
	});

	public HSDiscounts()
	{
		InitializeComponent();
        // Assigned after InitializeComponent, and every handler below reads the view model through
        // _hsDiscountViewModel.
        BindingContext = new HsDiscountViewModel();
    }

    protected override async void OnAppearing()
    {
        string storeNumber = SettingsService.GetStoreNumber();
        var store = await BenefitsService.GetStoreDetails(storeNumber);
        var playerData = SettingsService.LoadFromSecureStore<PlayerData>(nameof(PlayerData));

        _hsDiscountViewModel.StoreName = store.Data.Value.Name;
        txtStoreName.Text = store.Data.Value.Name ?? "";
        // The label also requires a successful store fetch, while the frame checks only that the
        // text is non-empty.
        txtStoreName.IsVisible = !string.IsNullOrWhiteSpace(txtStoreName.Text) && store.Success;
        frmStoreName.IsVisible = !string.IsNullOrEmpty(txtStoreName.Text);
        _hsDiscountViewModel.StoreAddress = store.Data.Value.Address;

        // Adds two locked placeholders when every item is locked, for example 3 of 3 locked gives
        // 5 items; an empty list is left alone because the count must be above zero.
        int iLockedBenefitsCount = lstDiscounts.BenefitsCollection.Count(c => c.IsLocked);
        if (iLockedBenefitsCount > 0 && iLockedBenefitsCount == lstDiscounts.BenefitsCollection.Count)
        {
            lstDiscounts.BenefitsCollection.Add(new HsBenefit { IsLocked = true, AllowFavoriting = false });
            lstDiscounts.BenefitsCollection.Add(new HsBenefit { IsLocked = true, AllowFavoriting = false });
        }

        // Removes benefits whose ProgramId equals "D19A760", ignoring case, and whose
        // DepartmentName contains none of these names as a case-insensitive substring. "Fresh
        // Produce West" stays, while "Pharmacy" goes, and other programs are kept. ToList
        // snapshots the matches first so the removals do not change the collection being
        // enumerated.
        var supportedDepartments = new List<string> { "Fresh Deli", "Fresh Meat", "Fresh Produce", "Fresh Bakery", "Floral Center" };
        var departmentsToRemove = _hsDiscountViewModel.HsDiscounts
            .Where(d => string.Equals(d.ProgramId, "D19A760", StringComparison.OrdinalIgnoreCase) &&
                        !supportedDepartments.Any(p => d.DepartmentName.Contains(p, StringComparison.OrdinalIgnoreCase)))
            .ToList();

        foreach (var department in departmentsToRemove)
            _hsDiscountViewModel.HsDiscounts.Remove(department);

        progressWheel.IsVisible = false;
        lblLoadedCountMessage.IsVisible = true;
        stackUpdatingBenefits.IsVisible = false;
    }


	/// <summary>
	/// Segment 0 maps to Discounts, 1 to Areas and any other value to All; only the first two can
	/// fetch data.
	/// </summary>
	private async Task LoadSegmentedData(int segmentPosition)
	{
		ReactSearchBar.Text = string.Empty;

		var playerData = SettingsService.LoadFromSecureStore<PlayerData>(nameof(PlayerData));
        string storeNumber = SettingsService.GetStoreNumber();
        var store = await BenefitsService.GetStoreDetails(storeNumber);

        // Set only after the store lookup, and cleared before the decoration and favorites work
        // below.
        IsBusy = true;


		if (segmentPosition == 0)
		{
			_hsDiscountViewModel.DiscountCategory = DiscountFilter.Discounts;

            // Fetches only while the list is empty and player data exists, so returning to this
            // segment reuses the earlier list.
            if (_hsDiscountViewModel.HsDiscounts.Count == 0 && playerData != null)
			{
                
				var benefits = await BenefitsService.GetHsBenefits(playerData.CurrentLocation, playerData.CardNumber, storeNumber);
				_hsDiscountViewModel.HsDiscounts = new ObservableCollection<HsBenefit>(benefits);
                
				// Same department filter as in OnAppearing, applied to the freshly fetched list.
				var supportedDepartments = new List<string> { "Fresh Deli", "Fresh Meat", "Fresh Produce", "Fresh Bakery", "Floral Center" };

				var departmentsToRemove = _hsDiscountViewModel.HsDiscounts
					.Where(d => string.Equals(d.ProgramId, "D19A760", StringComparison.OrdinalIgnoreCase) &&
								!supportedDepartments.Any(p => d.DepartmentName.Contains(p, StringComparison.OrdinalIgnoreCase)))
					.ToList();

				foreach (var department in departmentsToRemove)
					_hsDiscountViewModel.HsDiscounts.Remove(department);
            }
		}
		else if (segmentPosition == 1)
		{
			_hsDiscountViewModel.DiscountCategory = DiscountFilter.Areas;

            // Also requires a successful store fetch, because the request needs the store's
            // latitude and longitude.
            if (_hsDiscountViewModel.LocalAreaBenefits.Count == 0 && playerData != null && store.Success)
			{
				var benefits = await BenefitsService.GetAreaBenefits(playerData.CurrentLocation, store.Data.Value.Latitude, store.Data.Value.Longitude, playerData.CardNumber, storeNumber);
				_hsDiscountViewModel.LocalAreaBenefits = new ObservableCollection<HsBenefit>(benefits);
            }
		}
		else
			_hsDiscountViewModel.DiscountCategory = DiscountFilter.All;

		// Cleared both before and after loading.
		ReactSearchBar.Text = string.Empty;

		IsBusy = false;

        // Only the first benefit yielded gets IsFirst true; every later one gets false.
        var isFirst = true;
        foreach (var hsBenefit in _hsDiscountViewModel.GetFilteredHsDiscounts())
        {
            hsBenefit.FavoriteText = string.IsNullOrWhiteSpace(hsBenefit.TextToShow) ? "Add Favorite" : hsBenefit.TextToShow;
            // With null player data both comparisons are false, so favoriting is off unless the
            // location is Ohio or Destin.
            hsBenefit.AllowFavoriting = (playerData?.CurrentLocation == (int)MyLocation.Ohio || playerData?.CurrentLocation == (int)MyLocation.Destin);
            // A blank TextToShow gives an empty IsFavorite and the "add_to_fav.png" image;
            // otherwise both take DarkImage. The favorites pass below overwrites both.
            hsBenefit.IsFavorite = string.IsNullOrWhiteSpace(hsBenefit.TextToShow) ? string.Empty : hsBenefit.DarkImage;
            hsBenefit.ImageUrl = string.IsNullOrWhiteSpace(hsBenefit.TextToShow) ? "add_to_fav.png" : hsBenefit.DarkImage;
            hsBenefit.Brand = "";
            hsBenefit.Name = hsBenefit.DepartmentNameDisplay;
            hsBenefit.PromotionDetail = hsBenefit.PromoDescriptionDisplay;
            hsBenefit.SavingsAmount = hsBenefit.PlayerSaves;
	        hsBenefit.HasFreshProducePerks = false;
            // Starts every benefit as locked when no player data is stored; the matching pass
            // below may unlock it.
            hsBenefit.IsLocked = playerData == null ? true : false;
            hsBenefit.IsFirst = isFirst;
            isFirst = false;
        }

        var favorites = SettingsService.LoadFromSecureStore<FavoritesStorage>(nameof(FavoritesStorage)).HsBenefits;

        var favTask = Task.Factory.StartNew(() =>
        {
            // A second view model built from the stored PlayerData supplies the applied benefits
            // through NotAchievedButHsDiscounts.
            var allAppliedBenefits = new HsDiscountViewModel(SettingsService.LoadFromSecureStore<PlayerData>(nameof(PlayerData)));

            foreach (var appliedBenefit in allAppliedBenefits.NotAchievedButHsDiscounts())
            {
                foreach (var hsBenefit in _hsDiscountViewModel.GetFilteredHsDiscounts())
                {
                    // A benefit unlocks on a same ProgramId match in three cases: a non-National
                    // benefit with the same nonzero InStore_DeptCode; a non-National benefit where
                    // either side is "All Departments"; or a National benefit where either side is
                    // "All Departments" and ProductGroupDescription matches. For example, both
                    // codes 12 with type "Local" unlock, but a National benefit matched only by
                    // department code stays locked.
                    if ((((appliedBenefit.ProgramId == hsBenefit.ProgramId && appliedBenefit.InStore_DeptCode == hsBenefit.InStore_DeptCode && hsBenefit.InStore_DeptCode != 0) ||
                        ((appliedBenefit.DepartmentName == "All Departments" || hsBenefit.DepartmentName == "All Departments") && appliedBenefit.ProgramId == hsBenefit.ProgramId)) && hsBenefit.ProgramType != "National") ||
                        ((appliedBenefit.DepartmentName == "All Departments" || hsBenefit.DepartmentName == "All Departments") && appliedBenefit.ProgramId == hsBenefit.ProgramId && hsBenefit.ProgramType == "National" && hsBenefit.ProductGroupDescription == appliedBenefit.ProductGroupDescription))
                    {
                        hsBenefit.IsLocked = false;
                        hsBenefit.DisplayAppliedBenefits = false;
                    }
                }
            }

            foreach (var hsBenefit in _hsDiscountViewModel.GetFilteredHsDiscounts())
            {
                // Matches a favorite by Id against BenefitId or by Name against PromotionDetail,
                // which earlier took PromoDescriptionDisplay.
                if (favorites.Any(f => f.Id == hsBenefit.BenefitId || f.Name == hsBenefit.PromotionDetail))
                {
                    hsBenefit.IsFavorite = "fav_off.png";
                    hsBenefit.FavoriteText = "Favorited";
                    hsBenefit.ImageUrl = hsBenefit.IsFavorite;
                }
                else
                {
                    hsBenefit.IsFavorite = "fav_on.png";
                    hsBenefit.FavoriteText = "Add Favorite";
                    hsBenefit.ImageUrl = hsBenefit.IsFavorite;
                }
            }
        });

        // Awaited so the icons and lock states are final before the main-thread refresh.
        await favTask;

        bool shouldUpdate = false;

        // Passes a null sender and false; OnMainThread's task is not awaited.
        OnMainThread(()=>HandleFavoritesStatusChanged(null, shouldUpdate));
    }

    /// <summary>
    /// An async void handler, so any failure in loading is caught here and shown in an alert with
    /// the full exception text.
    /// </summary>
    private async void OnSegmentChanged(object sender, EventArgs e)
	{
		try
		{
            stackUpdatingBenefits.IsVisible = true;
            lblLoadedCountLocation.Text = "";
            LoadingIndicator.IsRunning = LoadingAd.IsRunning = true;

            await Task.Delay(200);

            await LoadSegmentedData(segmentedControl.SelectedSegment);

            progressWheel.IsVisible = false;
            lblLoadedCountMessage.IsVisible = false;
            stackUpdatingBenefits.IsVisible = false;

        }
		catch (Exception ex)
		{
			await App.Current.MainPage.DisplayAlert(
			   "Error",
			   $"Something went wrong when trying to load a new segment.\n\n{ex}.",
			   "Ok"
			);
		}
		finally
		{
			// Runs on success and on failure, so the indicators always stop.
			ActivityIndicator.IsRunning = false;
			LoadingAd.IsRunning = LoadingIndicator.IsRunning = false;
		}
	}
    
    private void OnBenefitSelected(object sender, EventArgs e)
    {
        lstDiscounts.SelectedBenefit.IsNew = false;
        // Saves the whole collection under the key "HsBenefit_" plus the store number, after
        // clearing IsNew on the selected item.
        SettingsService.SaveToSecureStore($"{typeof(HsBenefit).Name}_{SettingsService.GetStoreNumber()}", lstDiscounts.BenefitsCollection);
        // PushAsync is not awaited, so the handler returns before the popup finishes opening.
        MopupService.Instance.PushAsync(new HsDiscountDetailPopup(lstDiscounts.SelectedBenefit));
    }

    private void OnSearchBarTextChanged(object sender, TextChangedEventArgs e)
    {
        _hsDiscountViewModel.SearchQuery = e.NewTextValue;
    }

    /// <summary>
    /// Runs the action through MainThread.InvokeOnMainThreadAsync, which runs it directly when the
    /// caller is already on the main thread.
    /// </summary>
    public static Task OnMainThread(Action action) => MainThread.InvokeOnMainThreadAsync(action);
}
