/*
 * Builds the product detail page in code: a new view model becomes the binding context, and the
 * view model and web view are registered by name, then bound controls fill fifteen equal star
 * rows.
 */
using Pelralix.Mobile.CALVIREL.Standard.Models.Order;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Order;
using Pelralix.Mobile.CALVIREL.Standard.Behaviors;
using Pelralix.Mobile.CALVIREL.Standard.Controls;
using Pelralix.Mobile.CALVIREL.Standard.Converters;
using System.Diagnostics.CodeAnalysis;
using CommunityToolkit.Maui.Behaviors;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Layouts;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Order;

public partial class ProductDetailsPage : BaseContentPage
{
    public ProductDetailViewModel CurrentViewModel;
    /// <summary>
    /// Placed in the last row, row 14, with input transparency on, so touches pass through it.
    /// </summary>
    private CustomWebView AboutView;

    [MemberNotNull(nameof(CurrentViewModel))]
    [MemberNotNull(nameof(AboutView))]
    private void InitializeComponent()
    {
        var viewModel = new ProductDetailViewModel();
        var aboutView = new CustomWebView();

        var nameScope = NameScope.GetNameScope(this) ?? new NameScope();
        NameScope.SetNameScope(this, nameScope);
        nameScope.RegisterName("CurrentViewModel", viewModel);
        nameScope.RegisterName("AboutView", aboutView);
        if (aboutView.StyleId == null)
            aboutView.StyleId = "AboutView";
        CurrentViewModel = viewModel;
        AboutView = aboutView;

        BindingContext = viewModel;
        Shell.SetBackButtonBehavior(this, new BackButtonBehavior()
        {
            IconOverride = ImageSource.FromFile("chevron_left")
        });

        var rootGrid = new Grid
        {
            HorizontalOptions = LayoutOptions.Fill,
            VerticalOptions = LayoutOptions.Fill
        };
        rootGrid.SetDynamicResource(View.MarginProperty, "PageMargin");
        for (var row = 0; row < 15; row++)
            rootGrid.RowDefinitions.Add(new RowDefinition(GridLength.Star));
        rootGrid.RowSpacing = 0;

        var brandLabel = new Label();
        brandLabel.SetBinding(Label.TextProperty, "Model.Brand");
        brandLabel.SetDynamicResource(Label.TextColorProperty, "CalvirelBlue");
        brandLabel.SetDynamicResource(Label.FontFamilyProperty, "Bold");
        brandLabel.FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label));
        Grid.SetRow(brandLabel, 0);
        rootGrid.Children.Add(brandLabel);

        var nameLabel = new Label();
        nameLabel.SetBinding(Label.TextProperty, "Model.Name");
        nameLabel.SetDynamicResource(Label.TextColorProperty, "BodyTextColor");
        nameLabel.SetDynamicResource(Label.FontFamilyProperty, "Regular");
        nameLabel.MaxLines = 3;
        nameLabel.LineBreakMode = LineBreakMode.TailTruncation;
        Grid.SetRow(nameLabel, 1);
        rootGrid.Children.Add(nameLabel);

        var itemIdLabel = new Label();
        itemIdLabel.SetDynamicResource(Label.TextColorProperty, "BodyTextColor");
        itemIdLabel.SetDynamicResource(Label.FontFamilyProperty, "Regular");
        itemIdLabel.FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label));
        Grid.SetRow(itemIdLabel, 2);
        var itemIdText = new FormattedString();
        itemIdText.Spans.Add(new Span { Text = AppResources.Item_ID });
        itemIdText.Spans.Add(new Span { Text = " " });
        var itemIdSpan = new Span();
        itemIdSpan.SetBinding(Span.TextProperty, "Model.OnlineItemId");
        itemIdText.Spans.Add(itemIdSpan);
        itemIdLabel.FormattedText = itemIdText;
        rootGrid.Children.Add(itemIdLabel);

        var productImage = new Image();
        productImage.SetBinding(Image.SourceProperty, "Model.ImageUrl");
        productImage.Aspect = Aspect.AspectFit;
        productImage.HeightRequest = 120;
        Grid.SetRow(productImage, 3);
        rootGrid.Children.Add(productImage);

        var priceLabel = new Label();
        priceLabel.SetBinding(Label.TextProperty, "TotalPrice", stringFormat: "{0:C}");
        priceLabel.SetDynamicResource(Label.TextColorProperty, "CalvirelBlue");
        priceLabel.SetDynamicResource(Label.FontFamilyProperty, "Bold");
        priceLabel.FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label));
        Grid.SetRow(priceLabel, 4);
        rootGrid.Children.Add(priceLabel);

        var taxLabel = new Label();
        taxLabel.SetBinding(Label.TextProperty, "TaxDescription");
        taxLabel.SetDynamicResource(Label.TextColorProperty, "BodyTextColor");
        taxLabel.SetBinding(VisualElement.IsVisibleProperty, "Model.IsTaxable");
        Grid.SetRow(taxLabel, 5);
        rootGrid.Children.Add(taxLabel);

        var quantityBorder = new Border();
        quantityBorder.SetDynamicResource(Border.PaddingProperty, "SmallMargin");
        quantityBorder.SetDynamicResource(VisualElement.StyleProperty, "RoundedFrame");
        quantityBorder.BackgroundColor = Colors.Transparent;
        Grid.SetRow(quantityBorder, 6);
        quantityBorder.HorizontalOptions = LayoutOptions.Start;
        var quantityTap = new TapGestureRecognizer();
        quantityTap.SetBinding(TapGestureRecognizer.CommandProperty, "ShowQuantitiesCommand");
        quantityBorder.GestureRecognizers.Add(quantityTap);

        var quantityStack = new StackLayout
        {
            HorizontalOptions = LayoutOptions.Start,
            VerticalOptions = LayoutOptions.Start,
            Orientation = StackOrientation.Horizontal
        };
        var quantityCaption = new Label
        {
            Text = AppResources.Product_Quantity,
            FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
            VerticalOptions = LayoutOptions.Center
        };
        quantityCaption.SetDynamicResource(Label.FontFamilyProperty, "Bold");
        quantityStack.Children.Add(quantityCaption);
        var quantityLabel = new Label();
        quantityLabel.SetBinding(Label.TextProperty, "Quantity");
        quantityLabel.VerticalOptions = LayoutOptions.Center;
        quantityLabel.FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label));
        quantityLabel.SetDynamicResource(Label.FontFamilyProperty, "Bold");
        quantityStack.Children.Add(quantityLabel);
        var chevronImage = new Image
        {
            Source = ImageSource.FromFile("chevron_down_white")
        };
        chevronImage.SetValue(IconTintColorBehavior.TintColorProperty, Colors.Black);
        chevronImage.HorizontalOptions = LayoutOptions.End;
        chevronImage.SetDynamicResource(View.MarginProperty, "LeftContentMargin");
        quantityStack.Children.Add(chevronImage);
        quantityBorder.Content = quantityStack;
        rootGrid.Children.Add(quantityBorder);

        var errorLabel = new Label();
        errorLabel.SetBinding(Label.TextProperty, "Model.ErrorMessage");
        errorLabel.SetDynamicResource(Label.TextColorProperty, "AlertColor");
        errorLabel.SetBinding(VisualElement.IsVisibleProperty, "Model.HasErrorMessage");
        errorLabel.HorizontalOptions = LayoutOptions.Fill;
        Grid.SetRow(errorLabel, 7);
        rootGrid.Children.Add(errorLabel);

        var saveForLaterButton = new Button();
        saveForLaterButton.SetDynamicResource(VisualElement.StyleProperty, "LinkButtonStyle");
        saveForLaterButton.Text = AppResources.Cart_Save_For_Later;
        saveForLaterButton.Clicked += SaveForLater_Clicked;
        saveForLaterButton.SetBinding(VisualElement.IsVisibleProperty, "Model.IsAvailable", converter: new InverseBoolConverter());
        saveForLaterButton.FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Button));
        saveForLaterButton.Margin = new Thickness(0);
        Grid.SetRow(saveForLaterButton, 8);
        rootGrid.Children.Add(saveForLaterButton);

        var addToCartButton = new Button();
        addToCartButton.SetDynamicResource(VisualElement.StyleProperty, "PrimaryButtonStyle");
        addToCartButton.Text = AppResources.Add_to_Cart;
        addToCartButton.Clicked += AddToCart_Clicked;
        addToCartButton.SetDynamicResource(View.MarginProperty, "LeftRightLargeMargin");
        addToCartButton.SetBinding(VisualElement.IsEnabledProperty, "Model.IsAvailable");
        Grid.SetRow(addToCartButton, 9);
        rootGrid.Children.Add(addToCartButton);

        var sellerLabel = new Label();
        sellerLabel.SetDynamicResource(Label.TextColorProperty, "BodyTextColor");
        sellerLabel.FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label));
        sellerLabel.SetDynamicResource(Label.FontFamilyProperty, "Regular");
        sellerLabel.HorizontalOptions = LayoutOptions.Center;
        Grid.SetRow(sellerLabel, 10);
        var sellerText = new FormattedString();
        sellerText.Spans.Add(new Span { Text = AppResources.OrderHistory_ShippedAndSoldBy });
        sellerText.Spans.Add(new Span { Text = " " });
        var bannerSpan = new Span();
        bannerSpan.SetBinding(Span.TextProperty, "Model.BannerName");
        sellerText.Spans.Add(bannerSpan);
        sellerLabel.FormattedText = sellerText;
        rootGrid.Children.Add(sellerLabel);

        var alternateProductsStack = new StackLayout();
        alternateProductsStack.SetBinding(VisualElement.IsVisibleProperty, "ShowAlternateProducts");
        alternateProductsStack.Orientation = StackOrientation.Vertical;
        Grid.SetRow(alternateProductsStack, 11);
        var alternateSeparator = new BoxView { HeightRequest = 1 };
        alternateSeparator.SetDynamicResource(VisualElement.BackgroundColorProperty, "SeparatorColor");
        alternateProductsStack.Children.Add(alternateSeparator);
        alternateProductsStack.Children.Add(new Label { Text = AppResources.ProductDetails_AlternateProducts_Heading });

        var alternateProductsContainer = new StackLayout
        {
            HorizontalOptions = LayoutOptions.Fill,
            VerticalOptions = LayoutOptions.Start
        };
        var alternateProductsScroll = new ScrollView
        {
            HorizontalOptions = LayoutOptions.Fill,
            Orientation = ScrollOrientation.Horizontal
        };
        var alternateProductsLayout = new FlexLayout
        {
            AlignContent = FlexAlignContent.Center,
            AlignItems = FlexAlignItems.Start
        };
        alternateProductsLayout.SetBinding(BindableLayout.ItemsSourceProperty, "Model.AlternateProducts");
        alternateProductsLayout.Direction = FlexDirection.Column;
        FlexLayout.SetGrow(alternateProductsLayout, 1f);
        alternateProductsLayout.HorizontalOptions = LayoutOptions.Fill;
        alternateProductsLayout.JustifyContent = FlexJustify.Start;
        alternateProductsLayout.Wrap = FlexWrap.NoWrap;
        BindableLayout.SetItemTemplate(alternateProductsLayout, new DataTemplate(LoadAlternateProductTemplate));
        var itemTappedBehavior = new FlexLayoutItemTappedBehavior();
        itemTappedBehavior.SetBinding(FlexLayoutItemTappedBehavior.CommandProperty, "AlternateProductSelectedCommand");
        alternateProductsLayout.Behaviors.Add(itemTappedBehavior);
        alternateProductsScroll.Content = alternateProductsLayout;
        alternateProductsContainer.Children.Add(alternateProductsScroll);
        alternateProductsStack.Children.Add(alternateProductsContainer);
        rootGrid.Children.Add(alternateProductsStack);

        var aboutSeparator = new BoxView { HeightRequest = 1 };
        aboutSeparator.SetDynamicResource(VisualElement.BackgroundColorProperty, "SeparatorColor");
        Grid.SetRow(aboutSeparator, 12);
        rootGrid.Children.Add(aboutSeparator);

        var aboutLabel = new Label { Text = AppResources.About_the_product };
        aboutLabel.SetDynamicResource(Label.TextColorProperty, "CalvirelBlue");
        aboutLabel.FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label));
        aboutLabel.SetDynamicResource(Label.FontFamilyProperty, "Bold");
        Grid.SetRow(aboutLabel, 13);
        rootGrid.Children.Add(aboutLabel);

        aboutView.HorizontalOptions = LayoutOptions.Fill;
        aboutView.VerticalOptions = LayoutOptions.Fill;
        aboutView.InputTransparent = true;
        Grid.SetRow(aboutView, 14);
        rootGrid.Children.Add(aboutView);

        Content = rootGrid;
    }
}
