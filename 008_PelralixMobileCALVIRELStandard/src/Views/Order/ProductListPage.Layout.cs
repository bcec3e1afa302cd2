/*
 * Builds the product list page in code as a two-row grid: a header with title, search, department
 * groups and department pills, and a two-column product list that runs LoadMoreProductsCommand
 * when 4 items remain. BindingContext is set to a new ProductListViewModel before anything else,
 * so every binding made afterwards resolves against it. Taps on group and pill items reach the
 * view model through FlexLayoutItemTappedBehavior commands.
 */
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
    /// <summary>
    /// HeightRequest is bound to PillBarScrollView's Height, so the pills fill the bar while it
    /// scrolls sideways.
    /// </summary>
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
        BindableLayout.SetItemTemplate(departmentGroupsBar, CreateGroupItemTemplate());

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
        BindableLayout.SetItemTemplate(DepartmentPillBar, CreateDepartmentPillTemplate());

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
            ItemTemplate = CreateProductItemTemplate(),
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

}
