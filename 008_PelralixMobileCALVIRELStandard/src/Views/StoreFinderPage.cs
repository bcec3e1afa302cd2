/*
 * Builds a store finder screen in code and binds its controls to a StoreFinderViewModel set as the
 * binding context. The search bar passes its own text to DoLocationSearch, and a picked result
 * becomes SelectedLocation. The map and the store list fill the same grid cells, with ShowMap
 * showing one and its inverse showing the other. Each time the page appears, it hands the view
 * model the map and then runs FetchCommand.
 */
using System.Runtime.CompilerServices;

using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Maps;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Devices.Sensors;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Maps;
using Microsoft.Maui.Storage;

using Pelralix.Mobile.CALVIREL.Standard.Views;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels;
using Pelralix.Mobile.CALVIREL.Standard.Controls;
using Pelralix.Mobile.CALVIREL.Standard.Converters;

using XCT = CommunityToolkit.Maui;
using CSegment = Plugin.SegmentedControl.Maui.SegmentedControl;
using CSegmentOption = Plugin.SegmentedControl.Maui.SegmentedControlOption;
using LV = Microsoft.Maui.Controls;
using Map = Microsoft.Maui.Controls.Maps.Map;

namespace Pelralix.Mobile.CALVIREL.Standard.Views;

/// <summary>
/// The StoreFinderPage displays a map or a list of stores and possibly a search entry to search stores 
/// or desired location and a search results list.
/// </summary>
public partial class StoreFinderPage : BaseContentPageNoScrollView
{
	private Grid ParentGrid;
	private StackLayout MapAndInfo;
	private SearchBar SearchBar;
	private CollectionView SearchResults;
	private CustomMap StoreMap;
	private CollectionView StoresListView;

	public StoreFinderPage()
	{
		InitializeComponent();
	}

	/// <summary>
	/// Later children in a grid's list draw above earlier ones, so the loading overlay, view
	/// selector and center button sit over the map in the cells they share.
	/// </summary>
	private void InitializeComponent()
	{
		var selectedState = new VisualState { Name = "Selected" };
		selectedState.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Colors.White });
		var commonStates = new VisualStateGroup { Name = "CommonStates" };
		commonStates.States.Add(new VisualState { Name = "Normal" });
		commonStates.States.Add(selectedState);
		var gridStyle = new Style(typeof(Grid));
		gridStyle.Setters.Add(new Setter
		{
			Property = VisualStateManager.VisualStateGroupsProperty,
			Value = new VisualStateGroupList { commonStates }
		});
		Resources = new ResourceDictionary { gridStyle };

		SetBinding(TitleProperty, new Binding("Title"));
		BindingContext = new StoreFinderViewModel();
		Shell.SetTitleView(this, new CustomNavigationView());
		Shell.SetBackButtonBehavior(this, new BackButtonBehavior { IconOverride = ImageSource.FromFile("chevron_left") });

		var regularTextStyle = (Style)Application.Current.Resources["RegularTextStyle"];

		// Header and location search
		var titleLabel = new Label
		{
			Style = regularTextStyle,
			FontSize = Device.GetNamedSize(NamedSize.Title, typeof(Label)),
			HorizontalOptions = LayoutOptions.Start,
			HorizontalTextAlignment = TextAlignment.Center,
			Text = AppResources.Find_A_Store
		};
		titleLabel.SetDynamicResource(Label.TextColorProperty, "PrimaryColor");

		SearchBar = new SearchBar
		{
			Placeholder = AppResources.Update_Location
		};
		AutomationProperties.SetHelpText(SearchBar, AppResources.Update_Location);
		AutomationProperties.SetName(SearchBar, AppResources.Update_Location);
		SearchBar.SetDynamicResource(SearchBar.PlaceholderColorProperty, "DefaultTextColor");
		SearchBar.SetBinding(SearchBar.SearchCommandProperty, new Binding("DoLocationSearch"));
		SearchBar.SetBinding(SearchBar.SearchCommandParameterProperty, new Binding("Text", source: SearchBar));
		SearchBar.SetBinding(SearchBar.TextProperty, new Binding("SearchTextValue"));
		SearchBar.SetDynamicResource(SearchBar.TextColorProperty, "DefaultTextColor");

		var searchBorder = new Border
		{
			Margin = new Thickness(0),
			Padding = new Thickness(0),
			Content = SearchBar
		};
		searchBorder.SetDynamicResource(Border.StrokeProperty, "BorderColor");

		SearchResults = new CollectionView
		{
			MaximumHeightRequest = 200,
			VerticalScrollBarVisibility = ScrollBarVisibility.Always,
			HorizontalOptions = LayoutOptions.Fill,
			BackgroundColor = Colors.White,
			SelectionMode = SelectionMode.Single,
			VerticalOptions = LayoutOptions.Start
		};
		SearchResults.SetDynamicResource(View.MarginProperty, "LeftRightSmallMargin");
		SearchResults.SetBinding(VisualElement.HeightRequestProperty, new Binding("SearchResultsHeight"));
		SearchResults.SetDynamicResource(ItemsView.ItemTemplateProperty, "LocationTemplate");
		SearchResults.SetBinding(ItemsView.ItemsSourceProperty, new Binding("LocationSearchResults"));
		SearchResults.SelectionChanged += SearchResults_OnSelectionChanged;

		// Currently showing message and near-me button
		var showingLabel = new Label
		{
			Style = regularTextStyle,
			FontSize = Device.GetNamedSize(NamedSize.Default, typeof(Label)),
			HorizontalOptions = LayoutOptions.Start,
			HorizontalTextAlignment = TextAlignment.Start,
			VerticalOptions = LayoutOptions.Center
		};
		showingLabel.SetDynamicResource(View.MarginProperty, "LeftRightLargeMargin");
		showingLabel.SetBinding(AutomationProperties.HelpTextProperty, new Binding("CurrentlyShowingMessage"));
		showingLabel.SetBinding(Label.TextProperty, new Binding("CurrentlyShowingMessage"));
		showingLabel.SetDynamicResource(Label.TextColorProperty, "PrimaryColor");

		var nearMeButton = new ImageButton
		{
			HeightRequest = 18,
			WidthRequest = 18,
			Aspect = Aspect.Center,
			BackgroundColor = Colors.Transparent,
			HorizontalOptions = LayoutOptions.Start,
			Source = ImageSource.FromFile("near_me"),
			VerticalOptions = LayoutOptions.Center
		};
		Grid.SetColumn(nearMeButton, 1);
		nearMeButton.SetBinding(ImageButton.CommandProperty, new Binding("UseCurrentLocationCommand"));
		AutomationProperties.SetIsInAccessibleTree(nearMeButton, true);
		AutomationProperties.SetHelpText(nearMeButton, AppResources.Near_Me_Button);
		nearMeButton.SetDynamicResource(XCT.Behaviors.IconTintColorBehavior.TintColorProperty, "PrimaryColor");

		var locationGrid = new Grid
		{
			ColumnDefinitions =
			{
				new ColumnDefinition(new GridLength(7.5, GridUnitType.Star)),
				new ColumnDefinition(new GridLength(2.5, GridUnitType.Star))
			},
			Children = { showingLabel, nearMeButton }
		};

		// Selected benefit and promotions
		var showStoresLabel = new Label
		{
			Text = AppResources.Show_Stores_for,
			VerticalOptions = LayoutOptions.Center
		};
		AutomationProperties.SetIsInAccessibleTree(showStoresLabel, true);

		var benefitLabel = new Label
		{
			FontSize = 15,
			HorizontalOptions = LayoutOptions.Start,
			LineBreakMode = LineBreakMode.WordWrap,
			VerticalOptions = LayoutOptions.Center
		};
		benefitLabel.SetDynamicResource(Label.FontFamilyProperty, "Bold");
		AutomationProperties.SetIsInAccessibleTree(benefitLabel, true);
		benefitLabel.SetBinding(Label.TextProperty, new Binding("SelectedBenefit"));

		var promotionsButton = new ImageButton
		{
			HeightRequest = 18,
			WidthRequest = 18,
			Aspect = Aspect.Center,
			HorizontalOptions = LayoutOptions.End,
			BackgroundColor = Colors.Transparent
		};
		promotionsButton.SetDynamicResource(View.MarginProperty, "LeftContentMargin");
		promotionsButton.SetBinding(ImageButton.CommandProperty, new Binding("ShowPromotionListCommand"));
		AutomationProperties.SetHelpText(promotionsButton, AppResources.Show_Promotions_Button);
		promotionsButton.SetDynamicResource(XCT.Behaviors.IconTintColorBehavior.TintColorProperty, "PrimaryColor");
		promotionsButton.SetBinding(ImageButton.SourceProperty, new Binding("SelectionIndicator"));

		var benefitRow = new StackLayout
		{
			HeightRequest = 40,
			HorizontalOptions = LayoutOptions.Start,
			Orientation = StackOrientation.Horizontal,
			VerticalOptions = LayoutOptions.Start,
			Children = { showStoresLabel, benefitLabel, promotionsButton }
		};

		var promotionsTap = new TapGestureRecognizer();
		promotionsTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("ShowPromotionListCommand"));

		var benefitBorder = new Border
		{
			Margin = new Thickness(0),
			Stroke = Brush.Transparent,
			Content = benefitRow
		};
		benefitBorder.SetDynamicResource(Border.PaddingProperty, "LeftLargeMargin");
		benefitBorder.GestureRecognizers.Add(promotionsTap);

		MapAndInfo = new StackLayout
		{
			Margin = new Thickness(16, 32, 16, 0),
			HorizontalOptions = LayoutOptions.Fill,
			VerticalOptions = LayoutOptions.Fill,
			Children = { titleLabel, searchBorder, SearchResults, locationGrid, benefitBorder }
		};
		Grid.SetRow(MapAndInfo, 0);

		// Map of stores
		StoreMap = new CustomMap
		{
			HorizontalOptions = LayoutOptions.Fill,
			IsShowingUser = false,
			MapType = MapType.Street,
			VerticalOptions = LayoutOptions.Fill,
			IsZoomEnabled = true,
			IsScrollEnabled = true,
			IsTrafficEnabled = false,
			ItemTemplate = new DataTemplate(LoadStorePinTemplate)
		};
		Grid.SetRow(StoreMap, 0);
		Grid.SetRowSpan(StoreMap, 2);
		StoreMap.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShowMap"));
		StoreMap.SetBinding(Map.ItemsSourceProperty, new Binding("Locations"));

		// Loading overlay
		var loadingIndicator = new ActivityIndicator
		{
			HeightRequest = 50,
			WidthRequest = 50
		};
		loadingIndicator.SetBinding(ActivityIndicator.IsRunningProperty, new Binding("IsLoadingMarkers"));
		loadingIndicator.SetDynamicResource(ActivityIndicator.ColorProperty, "PrimaryColor");

		var loadingLabel = new Label
		{
			Text = "Loading markers...",
			HorizontalOptions = LayoutOptions.Center
		};
		loadingLabel.SetDynamicResource(Label.TextColorProperty, "PrimaryColor");

		var loadingOverlay = new Grid
		{
			BackgroundColor = new Color(0f, 0f, 0f, 0.5019608f),
			Children =
			{
				new StackLayout
				{
					HorizontalOptions = LayoutOptions.Center,
					VerticalOptions = LayoutOptions.Center,
					Children = { loadingIndicator, loadingLabel }
				}
			}
		};
		Grid.SetRow(loadingOverlay, 0);
		Grid.SetRowSpan(loadingOverlay, 2);
		loadingOverlay.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsLoadingMarkers"));

		// List of stores
		StoresListView = new CollectionView
		{
			Margin = new Thickness(0, 40, 0, 0),
			SelectionMode = SelectionMode.Single,
			VerticalOptions = LayoutOptions.Fill
		};
		Grid.SetRow(StoresListView, 0);
		Grid.SetRowSpan(StoresListView, 2);
		StoresListView.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShowMap", converter: new InverseBoolConverter()));
		StoresListView.SetDynamicResource(ItemsView.ItemTemplateProperty, "StoreFinderListTemplate");
		StoresListView.SetBinding(ItemsView.ItemsSourceProperty, new Binding("Stores"));
		StoresListView.SetBinding(SelectableItemsView.SelectedItemProperty, new Binding("SelectedStore"));

		// Map / list switch
		var viewSelector = new CSegment
		{
			BackgroundColor = Colors.White
		};
		Grid.SetRow(viewSelector, 0);
		viewSelector.SetDynamicResource(View.MarginProperty, "SmallMargin");
		viewSelector.SetDynamicResource(CSegment.BorderColorProperty, "PrimaryColor");
		viewSelector.SetValue(CSegment.BorderWidthProperty, 2d);
		viewSelector.SetValue(CSegment.DisabledTintColorProperty, Colors.Gray);
		viewSelector.SetValue(CSegment.DisabledTextColorProperty, Colors.Black);
		viewSelector.SetValue(CSegment.DisabledBackgroundColorProperty, Colors.DarkGray);
		viewSelector.SetDynamicResource(CSegment.FontFamilyProperty, "Bold");
		viewSelector.SetValue(CSegment.FontSizeProperty, Device.GetNamedSize(NamedSize.Small, viewSelector.GetType()));
		viewSelector.SetBinding(CSegment.SelectedSegmentProperty, new Binding("SelectedSegment", BindingMode.TwoWay));
		viewSelector.SetValue(CSegment.SelectedTextColorProperty, Colors.White);
		viewSelector.SetDynamicResource(CSegment.TextColorProperty, "PrimaryColor");
		viewSelector.SetDynamicResource(CSegment.TintColorProperty, "PrimaryColor");

		var mapsOption = new CSegmentOption();
		mapsOption.SetValue(CSegmentOption.TextProperty, AppResources.Maps);
		viewSelector.Children.Add(mapsOption);
		var listOption = new CSegmentOption();
		listOption.SetValue(CSegmentOption.TextProperty, AppResources.List);
		viewSelector.Children.Add(listOption);

		// Center on current location
		var centerButton = new ImageButton
		{
			VerticalOptions = LayoutOptions.End,
			HorizontalOptions = LayoutOptions.End,
			Source = ImageSource.FromFile("map_icon_center")
		};
		Grid.SetRow(centerButton, 1);
		centerButton.SetBinding(ImageButton.CommandProperty, new Binding(
			"CurrentLocationCommand",
			source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(StoreFinderViewModel))));
		centerButton.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsiOs"));

		var listShownTrigger = new DataTrigger(typeof(ImageButton))
		{
			Binding = new Binding("ShowMap"),
			Value = "False"
		};
		listShownTrigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = true });
		centerButton.Triggers.Add(listShownTrigger);

		var mapGrid = new Grid
		{
			HorizontalOptions = LayoutOptions.Fill,
			VerticalOptions = LayoutOptions.Fill,
			RowDefinitions =
			{
				new RowDefinition(GridLength.Auto),
				new RowDefinition(GridLength.Star)
			},
			Children = { StoreMap, loadingOverlay, StoresListView, viewSelector, centerButton }
		};
		Grid.SetRow(mapGrid, 1);

		ParentGrid = new Grid
		{
			CascadeInputTransparent = true,
			HorizontalOptions = LayoutOptions.Fill,
			VerticalOptions = LayoutOptions.Fill,
			RowDefinitions =
			{
				new RowDefinition(GridLength.Auto),
				new RowDefinition(GridLength.Star)
			},
			Children = { MapAndInfo, mapGrid }
		};

		Content = ParentGrid;
	}

	/// <summary>
	/// The view model moves this page's map; the stores are fetched each time the page shows.
	/// </summary>
	protected override void OnAppearing()
	{
		base.OnAppearing();
		if (BindingContext is StoreFinderViewModel viewModel)
		{
			viewModel.MyMap = StoreMap;
			viewModel.FetchCommand.Execute(null);
		}
	}

	/// <summary>
	/// A place picked from the location search shows the stores around it.
	/// </summary>
	private void SearchResults_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
	{
		// When the selection is cleared, FirstOrDefault returns null and the pattern fails, so
		// SelectedLocation keeps its last value.
		if (BindingContext is StoreFinderViewModel viewModel && e.CurrentSelection.FirstOrDefault() is Placemark place)
			viewModel.SelectedLocation = place;
	}
}
