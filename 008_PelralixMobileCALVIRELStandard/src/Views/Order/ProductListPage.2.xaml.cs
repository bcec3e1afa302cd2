using System.Diagnostics.CodeAnalysis;
using CommunityToolkit.Maui.Behaviors;
using CommunityToolkit.Maui.Converters;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Layouts;
using Pelralix.Mobile.CALVIREL.Standard.Behaviors;
using Pelralix.Mobile.CALVIREL.Standard.Constants;
using Pelralix.Mobile.CALVIREL.Standard.Controls;
using Pelralix.Mobile.CALVIREL.Standard.Extensions;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Order;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Order;

public partial class ProductListPage : BaseContentPageNoScrollView
{
    #region Private Field(s)

    private EntryEx SearchEntry;
    private ScrollView PillBarScrollView;
    private FlexLayout DepartmentPillBar;
    private CollectionViewEx ProductScrollView;

    #endregion

    #region Public C-Tor(s)

    public ProductListPage()
    {
        // This calls the hand-built InitializeComponent below, which creates the view model and
        // the whole layout in code.
        InitializeComponent();
    }

    #endregion

    #region Layout

    /// <summary>
    /// The attribute tells the compiler these four fields are set once this method returns, so the
    /// constructor needs no null checks.
    /// </summary>
    [MemberNotNull(nameof(SearchEntry), nameof(PillBarScrollView), nameof(DepartmentPillBar), nameof(ProductScrollView))]
    private void InitializeComponent()
    {
        BindingContext = new ProductListViewModel();
        Shell.SetTitleView(this, new CustomNavigationView());
        Shell.SetBackButtonBehavior(this, new BackButtonBehavior { IconOverride = ImageSource.FromFile("chevron_left") });

        var pageTitle = new Label
        {
            Style = (Style)Application.Current.Resources["PageTitle"],
            Margin = (Thickness)Application.Current.Resources["LeftContentMargin"],
            HorizontalOptions = LayoutOptions.Fill,
            VerticalOptions = LayoutOptions.Start
        };
        pageTitle.SetBinding(Label.TextProperty, "PageTitle");

        // Search bar
        SearchEntry = new EntryEx
        {
            BackgroundColor = Colors.Transparent,
            ClearButtonVisibility = ClearButtonVisibility.WhileEditing,
            ReturnType = ReturnType.Search
        };
        Grid.SetColumn(SearchEntry, 0);
        SearchEntry.SetBinding(Entry.PlaceholderProperty, "SearchPlaceholder");
        SearchEntry.SetBinding(Entry.ReturnCommandProperty, "SearchCommand");
        SearchEntry.SetBinding(Entry.TextProperty, "SearchText");

        var searchButton = new ImageButton
        {
            Aspect = Aspect.AspectFit,
            BackgroundColor = Colors.Transparent,
            HorizontalOptions = LayoutOptions.Center,
            Source = ImageSource.FromFile("search_icon"),
            WidthRequest = 24,
            HeightRequest = 24,
            VerticalOptions = LayoutOptions.Center
        };
        Grid.SetColumn(searchButton, 1);
        searchButton.SetDynamicResource(IconTintColorBehavior.TintColorProperty, "PrimaryColor");
        searchButton.SetBinding(ImageButton.CommandProperty, "SearchCommand");
        AutomationProperties.SetHelpText(searchButton, AppResources.Search_Button_Label);
        AutomationProperties.SetIsInAccessibleTree(searchButton, true);
        AutomationProperties.SetName(searchButton, AppResources.Search_Button_Label);

        var searchIconTint = new IconTintColorBehavior();
        ((IDynamicResourceHandler)searchIconTint).SetDynamicResource(IconTintColorBehavior.TintColorProperty, "PrimaryColor");
        searchButton.Behaviors.Add(searchIconTint);

        var searchBorder = new Border
        {
            HorizontalOptions = LayoutOptions.Fill,
            BackgroundColor = Colors.Transparent,
            VerticalOptions = LayoutOptions.Fill,
            Content = new Grid
            {
                ColumnDefinitions = { new ColumnDefinition(new GridLength(9, GridUnitType.Star)), new ColumnDefinition(GridLength.Star) },
                RowDefinitions = { new RowDefinition(GridLength.Star) },
                Children = { SearchEntry, searchButton }
            }
        };
        searchBorder.SetDynamicResource(VisualElement.StyleProperty, "RoundedFrame");

        // Department groups
        var departmentGroupsHeader = new Label
        {
            Margin = (Thickness)Application.Current.Resources["SmallMargin"],
            FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
            HorizontalOptions = LayoutOptions.Center,
            Text = AppResources.Dept_Group_Header
        };
        departmentGroupsHeader.SetDynamicResource(Label.FontFamilyProperty, "Bold");

        var departmentGroupsBar = new FlexLayout
        {
            AlignContent = FlexAlignContent.Stretch,
            AlignItems = FlexAlignItems.Center,
            Direction = FlexDirection.Row,
            HorizontalOptions = LayoutOptions.Fill,
            JustifyContent = FlexJustify.Center,
            Wrap = FlexWrap.NoWrap
        };
        departmentGroupsBar.SetBinding(BindableLayout.ItemsSourceProperty, "DepartmentGroups");
        FlexLayout.SetGrow(departmentGroupsBar, 1);
        BindableLayout.SetItemTemplate(departmentGroupsBar, DepartmentPillTemplate);

        var departmentGroupTapped = new FlexLayoutItemTappedBehavior();
        departmentGroupTapped.SetBinding(FlexLayoutItemTappedBehavior.CommandProperty, "DepartmentGroupChangedSelectionCommand");
        departmentGroupsBar.Behaviors.Add(departmentGroupTapped);

        var departmentGroups = new StackLayout
        {
            HorizontalOptions = LayoutOptions.Fill,
            Children =
            {
                departmentGroupsHeader,
                new Border
                {
                    Padding = new Thickness(0),
                    Stroke = Brush.Transparent,
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Start,
                    Content = new ScrollView
                    {
                        HorizontalOptions = LayoutOptions.Fill,
                        Orientation = ScrollOrientation.Horizontal,
                        Content = departmentGroupsBar
                    }
                }
            }
        };
        departmentGroups.SetBinding(VisualElement.IsVisibleProperty, "HasMultipleMajorCategories");

        // Department categories
        DepartmentPillBar = new FlexLayout
        {
            AlignContent = FlexAlignContent.Stretch,
            AlignItems = FlexAlignItems.Center,
            Direction = FlexDirection.Row,
            HorizontalOptions = LayoutOptions.Fill,
            JustifyContent = FlexJustify.SpaceEvenly,
            VerticalOptions = LayoutOptions.Fill,
            Wrap = FlexWrap.NoWrap
        };

        PillBarScrollView = new ScrollView
        {
            HorizontalOptions = LayoutOptions.Fill,
            HorizontalScrollBarVisibility = ScrollBarVisibility.Always,
            Orientation = ScrollOrientation.Horizontal,
            Content = DepartmentPillBar
        };

        DepartmentPillBar.SetBinding(VisualElement.HeightRequestProperty, new Binding("Height", source: PillBarScrollView));
        DepartmentPillBar.SetDynamicResource(VisualElement.BackgroundColorProperty, "EmptyOfferBackGroundColor");
        DepartmentPillBar.SetBinding(BindableLayout.ItemsSourceProperty, "DepartmentCategories");
        FlexLayout.SetGrow(DepartmentPillBar, 1);
        BindableLayout.SetItemTemplate(DepartmentPillBar, DepartmentPillTemplate);

        var departmentTapped = new FlexLayoutItemTappedBehavior();
        departmentTapped.SetBinding(FlexLayoutItemTappedBehavior.CommandProperty, "DepartmentChangedSelectionCommand");
        DepartmentPillBar.Behaviors.Add(departmentTapped);

        var departmentCategories = new Border
        {
            Padding = new Thickness(0),
            Stroke = Brush.Black,
            HorizontalOptions = LayoutOptions.Fill,
            VerticalOptions = LayoutOptions.Start,
            Content = PillBarScrollView
        };
        departmentCategories.SetDynamicResource(VisualElement.HeightRequestProperty, "PillHeight");

        var header = new StackLayout
        {
            HorizontalOptions = LayoutOptions.Fill,
            VerticalOptions = LayoutOptions.Fill,
            Children = { pageTitle, searchBorder, departmentGroups, departmentCategories }
        };
        Grid.SetRow(header, 0);

        // Products
        ProductScrollView = new CollectionViewEx
        {
            HorizontalOptions = LayoutOptions.Fill,
            ItemSizingStrategy = ItemSizingStrategy.MeasureFirstItem,
            RemainingItemsThreshold = 4,
            SelectionMode = SelectionMode.None,
            VerticalOptions = LayoutOptions.Fill,
            VerticalScrollBarVisibility = ScrollBarVisibility.Always,
            ItemTemplate = ProductsDataTemplate,
            ItemsLayout = new GridItemsLayout(ItemsLayoutOrientation.Vertical)
            {
                Span = 2,
                HorizontalItemSpacing = 4,
                VerticalItemSpacing = 4
            },
            EmptyView = new Label
            {
                Text = AppResources.NoProductsFound_ProductList,
                HorizontalOptions = LayoutOptions.Fill,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalOptions = LayoutOptions.Center,
                VerticalTextAlignment = TextAlignment.Center
            }
        };
        Grid.SetRow(ProductScrollView, 1);
        ProductScrollView.Scrolled += ProductScrollView_OnScrolled;
        ProductScrollView.SelectionChanged += ProductScrollView_OnSelectionChanged;
        ProductScrollView.SetBinding(ItemsView.ItemsSourceProperty, "ProductsToDisplay");
        ProductScrollView.SetBinding(ItemsView.RemainingItemsThresholdReachedCommandProperty, "LoadMoreProductsCommand");

        Content = new Grid
        {
            RowDefinitions = { new RowDefinition(GridLength.Auto), new RowDefinition(GridLength.Star) },
            HorizontalOptions = LayoutOptions.Fill,
            VerticalOptions = LayoutOptions.Fill,
            Children = { header, ProductScrollView }
        };
    }

    #endregion
    
    #region Event handler(s)

    public void ProductScrollView_OnScrolled(object? sender, ItemsViewScrolledEventArgs args)
    {
        // Both handlers do nothing unless the binding context is a ProductListViewModel.
        if (BindingContext is ProductListViewModel model)
        {
            // The view model gets the index of the first visible item on every scroll, including
            // small ones, so whatever it does there runs often.
            model.OnItemAppeared(args.FirstVisibleItemIndex);
        }
    }
    public void ProductScrollView_OnSelectionChanged(object? sender, SelectionChangedEventArgs args)
    {
        if (BindingContext is ProductListViewModel model)
        {
            // Only the first selected item is passed on, cast to Product; anything of another type
            // arrives as null.
            model.DisplayProductDetails(args.CurrentSelection[0] as Constants.Product);
            // The selection is cleared after it is handed on, so the grid never keeps a selected
            // product.
            ProductScrollView.SelectedItem = null;
        }
    }

    #endregion

	#region Data Template(s)

	/// <summary>
	/// The getter builds a new DataTemplate on each read, so the group bar and the category bar
	/// each get their own instance.
	/// </summary>
	private DataTemplate DepartmentPillTemplate =>
		new(() =>
		{
			var pillBar = new Border
			{
				StrokeThickness = 0.5,
				StrokeShape = new RoundRectangle { CornerRadius = new CornerRadius(20) }
			}.Center().Paddings(6).Row(0);

			// Black is used until a bound item supplies Selected; after that, unselected pills
			// turn gray.
			pillBar.Bind(Border.StrokeProperty, new Binding
			{
				Path = "Selected",
				Converter = new BoolToObjectConverter { TrueObject = Colors.Black, FalseObject = Colors.Gray }
			}, fallbackValue: Colors.Black);

			var label = new Label
			{
				TextColor = Colors.Black,
				Padding = new Thickness(10, 0),
				HorizontalTextAlignment = TextAlignment.Center,
				VerticalTextAlignment = TextAlignment.Center
			}.Center().Row(0).FillVertical();

			label.Bind(Label.TextProperty, nameof(Pelralix.Mobile.CALVIREL.Standard.Models.Order.Category.CategoryDescription));

			pillBar.Content = label;

			return new Grid
			{
				Children = { pillBar }
			}.Padding(5, 0);
		}
	);

	/// <summary>
	/// Like the pill template, this builds a new template on every read.
	/// </summary>
	private DataTemplate ProductsDataTemplate =>
		new(() => 
		{
			var productImage = new Image { Aspect = Aspect.AspectFit }.FillHorizontal();
			var image = new Border 
			{
				Stroke = Colors.Black, 
				Content = productImage
			}.FillHorizontal().Row(0);
			productImage.Bind(Image.SourceProperty, nameof(Pelralix.Mobile.CALVIREL.Standard.Constants.Product.ImageUri));

			var nameLabel = new Label { FontAttributes = FontAttributes.Bold, HorizontalTextAlignment = TextAlignment.Center, Padding = 5, LineBreakMode = LineBreakMode.WordWrap, MaxLines = 3, FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)) }.FillHorizontal().Row(1);
			nameLabel.Bind(Label.TextProperty, nameof(Pelralix.Mobile.CALVIREL.Standard.Constants.Product.Name));

			var famountLabel = new Label { FontAttributes = FontAttributes.Bold, HorizontalTextAlignment = TextAlignment.Center, FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)) }.FillHorizontal().Row(0);
			famountLabel.Bind(Label.TextProperty, nameof(Pelralix.Mobile.CALVIREL.Standard.Constants.Product.FormattedAmount));
			var wicLabel = new Label { FontAttributes = FontAttributes.Bold, HorizontalTextAlignment = TextAlignment.Center, VerticalTextAlignment = TextAlignment.Center, FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)) }.FillHorizontal().CenterVertical().Row(0);
			wicLabel.Bind(Label.TextProperty, nameof(Pelralix.Mobile.CALVIREL.Standard.Constants.Product.EbtType));

			// Every cell is fixed at 200 high. Because the grid uses MeasureFirstItem, all cells
			// are sized from the first one, so a taller template would change every row.
			return new Border
			{
				Stroke = Colors.Black,
				StrokeShape = new RoundRectangle { CornerRadius = new CornerRadius(10) },
				HeightRequest = 200,
				BackgroundColor = Colors.White,
				Content = new Grid
				{
					Padding = 3,
					RowDefinitions = { new RowDefinition { Height = new GridLength(1, GridUnitType.Star) }, new RowDefinition { Height = GridLength.Auto } },
					Children = { image,
						new Grid
						{
							ColumnDefinitions = { 
								new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) }, 
								new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) } 
							},
							Children = { wicLabel, famountLabel },
							BackgroundColor = Colors.White
						}.FillHorizontal().Row(2),
						nameLabel,
						new Border { StrokeThickness = 0, StrokeShape = new Line(), HeightRequest = 2, Stroke = (Color)Application.Current.Resources["PrimaryColor"], Content = new BoxView() }.FillHorizontal().Row(3)
					}
				}
			};
		}
	);
	
	#endregion

}
