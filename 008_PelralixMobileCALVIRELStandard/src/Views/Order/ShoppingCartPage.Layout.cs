/*
 * Builds the cart page in code: a root grid with the card activation banner, title and subtitle,
 * and a scrolling grid of current items, saved items, totals, promotions, the minimum-amount
 * error, checkout and footer text. The three item lists take their templates from page resources
 * through StaticResource.
 */
using Pelralix.Mobile.CALVIREL.Standard.Controls;
using Pelralix.Mobile.CALVIREL.Standard.Converters;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Order;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Order;

public partial class ShoppingCartPage : BaseContentPage
{
	private ContentView PhoneNumberContent;
	private StackLayout CurrentItemLayout;
	private StackLayout SaveForLaterItemLayout;
	private StackLayout PromotionsLayout;

	/// <summary>
	/// Looks in page resources first, then application resources; a key missing from both makes the
	/// application indexer throw.
	/// </summary>
	private object StaticResource(string key)
	{
		if (Resources.TryGetValue(key, out var value))
			return value;
		return Application.Current.Resources[key];
	}

	/// <summary>
	/// Page resources are assigned first so the item templates are found by the lookups later in
	/// this method.
	/// </summary>
	private void InitializeComponent()
	{
		Resources = new ResourceDictionary
		{
			{ "CartItemTemplate", new DataTemplate(CreateCartItemTemplate) },
			{ "SaveForLaterTemplate", new DataTemplate(CreateSaveForLaterTemplate) },
			{ "PromotionTemplate", new DataTemplate(CreatePromotionTemplate) },
		};

		Shell.SetBackButtonBehavior(this, new BackButtonBehavior { IconOverride = ImageSource.FromFile("chevron_left") });
		Shell.SetTitleView(this, new CustomNavigationView());

		var accentColor = Color.FromArgb("#B54807");

		var rootGrid = new Grid
		{
			VerticalOptions = LayoutOptions.Fill,
			HorizontalOptions = LayoutOptions.Fill,
			RowDefinitions = new RowDefinitionCollection(
				new RowDefinition(GridLength.Auto),
				new RowDefinition(GridLength.Auto),
				new RowDefinition(GridLength.Auto),
				new RowDefinition(GridLength.Star)),
		};

		// Card activation banner
		PhoneNumberContent = new ContentView
		{
			HorizontalOptions = LayoutOptions.Fill,
			VerticalOptions = LayoutOptions.Start,
			BackgroundColor = Color.FromArgb("#FFFCF5"),
		};
		PhoneNumberContent.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShouldShowRecardActivationPopup"));
		Grid.SetRow(PhoneNumberContent, 0);

		var bannerBorder = new Border();
		bannerBorder.SetValue(VisualElement.StyleProperty, StaticResource("RoundedFrameBasic"));
		bannerBorder.BackgroundColor = Colors.Transparent;

		var bannerGrid = new Grid
		{
			ColumnDefinitions = new ColumnDefinitionCollection(
				new ColumnDefinition(GridLength.Auto),
				new ColumnDefinition(new GridLength(8, GridUnitType.Star)),
				new ColumnDefinition(GridLength.Auto)),
			RowDefinitions = new RowDefinitionCollection(new RowDefinition(GridLength.Auto)),
		};

		var infoIcon = new Label
		{
			Text = "\uF05A",
			TextColor = accentColor,
		};
		Grid.SetColumn(infoIcon, 0);
		infoIcon.SetValue(Label.FontFamilyProperty, StaticResource("FontAwesomeSolid"));
		infoIcon.VerticalOptions = LayoutOptions.Center;
		infoIcon.VerticalTextAlignment = TextAlignment.Center;
		bannerGrid.Children.Add(infoIcon);

		var activationLabel = new Label
		{
			VerticalOptions = LayoutOptions.Center,
			VerticalTextAlignment = TextAlignment.Center,
			HorizontalTextAlignment = TextAlignment.Center,
		};
		activationLabel.SetValue(VisualElement.StyleProperty, StaticResource("BodyTextStyle"));
		Grid.SetColumn(activationLabel, 1);
		var activationText = new FormattedString();
		activationText.Spans.Add(new Span { Text = AppResources.Card_Activation_Boilerplate });
		activationText.Spans.Add(new Span { Text = " " });
		var activationLink = new Span { Text = AppResources.Card_Activation_Title };
		activationLink.SetValue(Span.StyleProperty, StaticResource("LinkSpanStyle"));
		activationLink.FontSize = Device.GetNamedSize(NamedSize.Body, typeof(Span));
		activationText.Spans.Add(activationLink);
		activationLabel.FormattedText = activationText;
		var gotoCardTap = new TapGestureRecognizer();
		gotoCardTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("GotoCardPageCommand",
			source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(ShoppingCartViewModel))));
		activationLabel.GestureRecognizers.Add(gotoCardTap);
		bannerGrid.Children.Add(activationLabel);

		var closeIcon = new Label
		{
			Text = "\uF00D",
			VerticalOptions = LayoutOptions.Center,
			VerticalTextAlignment = TextAlignment.Center,
		};
		closeIcon.SetValue(Label.FontFamilyProperty, StaticResource("FontAwesomeSolid"));
		Grid.SetColumn(closeIcon, 2);
		closeIcon.TextColor = accentColor;
		var closeTap = new TapGestureRecognizer();
		closeTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("CloseDrawer"));
		closeTap.CommandParameter = PhoneNumberContent;
		closeIcon.GestureRecognizers.Add(closeTap);
		bannerGrid.Children.Add(closeIcon);

		bannerBorder.Content = bannerGrid;
		PhoneNumberContent.Content = bannerBorder;
		rootGrid.Children.Add(PhoneNumberContent);

		// Title and subtitle
		var titleLabel = new Label();
		titleLabel.SetBinding(Label.TextProperty, new Binding("Title"));
		titleLabel.SetValue(VisualElement.StyleProperty, StaticResource("PageTitle"));
		titleLabel.SetValue(View.MarginProperty, StaticResource("LeftContentMargin"));
		titleLabel.VerticalOptions = LayoutOptions.Start;
		Grid.SetRow(titleLabel, 1);
		rootGrid.Children.Add(titleLabel);

		var subTitleLabel = new Label();
		subTitleLabel.SetBinding(Label.TextProperty, new Binding("SubTitle"));
		Grid.SetRow(subTitleLabel, 2);
		subTitleLabel.SetValue(VisualElement.StyleProperty, StaticResource("BodyTextStyle"));
		subTitleLabel.SetValue(View.MarginProperty, StaticResource("LeftContentMargin"));
		subTitleLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsEmpty"));
		subTitleLabel.VerticalOptions = LayoutOptions.Start;
		subTitleLabel.SetValue(Label.TextColorProperty, StaticResource("DefaultTextColor"));
		rootGrid.Children.Add(subTitleLabel);

		// Cart content
		var scrollView = new ScrollView
		{
			Orientation = ScrollOrientation.Vertical,
			HorizontalOptions = LayoutOptions.Fill,
			VerticalScrollBarVisibility = ScrollBarVisibility.Always,
			VerticalOptions = LayoutOptions.Fill,
		};
		Grid.SetRow(scrollView, 3);

		var contentGrid = new Grid
		{
			RowDefinitions = new RowDefinitionCollection(
				new RowDefinition(GridLength.Star),
				new RowDefinition(GridLength.Star),
				new RowDefinition(GridLength.Star),
				new RowDefinition(GridLength.Star),
				new RowDefinition(GridLength.Star),
				new RowDefinition(GridLength.Star),
				new RowDefinition(GridLength.Star),
				new RowDefinition(GridLength.Star),
				new RowDefinition(GridLength.Star)),
		};
		contentGrid.SetDynamicResource(Grid.RowSpacingProperty, "StandardRowSpacing");

		CurrentItemLayout = new StackLayout();
		CurrentItemLayout.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("Items"));
		Grid.SetRow(CurrentItemLayout, 0);
		CurrentItemLayout.Orientation = StackOrientation.Vertical;
		CurrentItemLayout.VerticalOptions = LayoutOptions.Start;
		CurrentItemLayout.HorizontalOptions = LayoutOptions.Start;
		CurrentItemLayout.SetValue(BindableLayout.ItemTemplateProperty, StaticResource("CartItemTemplate"));
		CurrentItemLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsEmpty", converter: new InverseBoolConverter()));
		CurrentItemLayout.Spacing = 0;
		contentGrid.Children.Add(CurrentItemLayout);

		var savedHeaderLayout = new StackLayout
		{
			HorizontalOptions = LayoutOptions.Fill,
			VerticalOptions = LayoutOptions.Start,
		};
		Grid.SetRow(savedHeaderLayout, 1);
		savedHeaderLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasSavedForLaterItems"));
		savedHeaderLayout.SetValue(View.MarginProperty, StaticResource("SmallTopMargin"));

		var savedForLaterLabel = new Label();
		savedForLaterLabel.SetBinding(Label.TextProperty, new Binding("SavedForLaterText"));
		savedForLaterLabel.FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label));
		savedForLaterLabel.SetValue(Label.FontFamilyProperty, StaticResource("Bold"));
		savedForLaterLabel.SetValue(Label.TextColorProperty, StaticResource("CalvirelBlue"));
		savedForLaterLabel.HorizontalOptions = LayoutOptions.Start;
		savedHeaderLayout.Children.Add(savedForLaterLabel);

		var saveMoreButton = new Button();
		saveMoreButton.SetBinding(Button.TextProperty, new Binding("SaveMoreItemsControlText"));
		saveMoreButton.FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Button));
		saveMoreButton.HorizontalOptions = LayoutOptions.End;
		saveMoreButton.SetBinding(Button.CommandProperty, new Binding("DisplaySavedItemsCommand"));
		saveMoreButton.SetValue(VisualElement.StyleProperty, StaticResource("LinkButtonStyle"));
		savedHeaderLayout.Children.Add(saveMoreButton);
		contentGrid.Children.Add(savedHeaderLayout);

		SaveForLaterItemLayout = new StackLayout();
		SaveForLaterItemLayout.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("SavedForLaterItems"));
		SaveForLaterItemLayout.SetValue(VisualElement.BackgroundColorProperty, StaticResource("EmptyOfferBackGroundColor"));
		SaveForLaterItemLayout.Spacing = 0;
		Grid.SetRow(SaveForLaterItemLayout, 2);
		SaveForLaterItemLayout.HorizontalOptions = LayoutOptions.Fill;
		SaveForLaterItemLayout.VerticalOptions = LayoutOptions.Start;
		SaveForLaterItemLayout.SetValue(BindableLayout.ItemTemplateProperty, StaticResource("SaveForLaterTemplate"));
		SaveForLaterItemLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("DisplaySavedItems"));
		contentGrid.Children.Add(SaveForLaterItemLayout);

		// Totals
		var totalsGrid = new Grid
		{
			HorizontalOptions = LayoutOptions.Fill,
			VerticalOptions = LayoutOptions.Fill,
		};
		Grid.SetRow(totalsGrid, 3);
		totalsGrid.SetValue(View.MarginProperty, StaticResource("SmallTopMargin"));
		totalsGrid.ColumnDefinitions = new ColumnDefinitionCollection(
			new ColumnDefinition(new GridLength(5, GridUnitType.Star)),
			new ColumnDefinition(new GridLength(4, GridUnitType.Star)));
		totalsGrid.RowDefinitions = new RowDefinitionCollection(
			new RowDefinition(new GridLength(1)),
			new RowDefinition(GridLength.Auto),
			new RowDefinition(GridLength.Auto),
			new RowDefinition(GridLength.Auto));

		var separator = new BoxView { HeightRequest = 1 };
		Grid.SetColumn(separator, 0);
		Grid.SetColumnSpan(separator, 2);
		Grid.SetRow(separator, 0);
		separator.SetValue(VisualElement.BackgroundColorProperty, StaticResource("SeparatorColor"));
		totalsGrid.Children.Add(separator);

		var subTotalTitleLabel = CreateTotalsLabel(0, 1);
		subTotalTitleLabel.SetBinding(Label.TextProperty, new Binding("CartSubTotalTitle"));
		totalsGrid.Children.Add(subTotalTitleLabel);

		var subTotalLabel = CreateTotalsLabel(1, 1);
		subTotalLabel.SetBinding(Label.TextProperty, new Binding("Model.TotalPrice", stringFormat: "{0:C}"));
		subTotalLabel.HorizontalOptions = LayoutOptions.End;
		totalsGrid.Children.Add(subTotalLabel);

		var taxTitleLabel = CreateTotalsLabel(0, 2);
		taxTitleLabel.SetBinding(Label.TextProperty, new Binding("EstimatedTaxTitle"));
		taxTitleLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("Model.BannerId", converter: new JalvaviaDataVisibilityConverter()));
		totalsGrid.Children.Add(taxTitleLabel);

		var taxLabel = CreateTotalsLabel(1, 2);
		taxLabel.SetBinding(Label.TextProperty, new Binding("Model.TotalTax", stringFormat: "{0:C}"));
		taxLabel.HorizontalOptions = LayoutOptions.End;
		taxLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("Model.BannerId", converter: new JalvaviaDataVisibilityConverter()));
		totalsGrid.Children.Add(taxLabel);

		var deliveryTitleLabel = CreateTotalsLabel(0, 3);
		deliveryTitleLabel.Text = AppResources.Cart_Delivery;
		totalsGrid.Children.Add(deliveryTitleLabel);

		var shippingCostLabel = CreateTotalsLabel(1, 3);
		shippingCostLabel.SetBinding(Label.TextProperty, new Binding("ShippingCost"));
		shippingCostLabel.HorizontalOptions = LayoutOptions.End;
		totalsGrid.Children.Add(shippingCostLabel);
		contentGrid.Children.Add(totalsGrid);

		// Promotions
		PromotionsLayout = new StackLayout();
		PromotionsLayout.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("Promotions"));
		PromotionsLayout.SetValue(VisualElement.BackgroundColorProperty, StaticResource("EmptyOfferBackGroundColor"));
		PromotionsLayout.HorizontalOptions = LayoutOptions.Fill;
		Grid.SetRow(PromotionsLayout, 4);
		PromotionsLayout.SetValue(BindableLayout.ItemTemplateProperty, StaticResource("PromotionTemplate"));
		PromotionsLayout.Spacing = 0;
		contentGrid.Children.Add(PromotionsLayout);

		var minimumAmountLabel = new Label();
		minimumAmountLabel.SetValue(Label.FontFamilyProperty, StaticResource("Bold"));
		minimumAmountLabel.FontSize = Device.GetNamedSize(NamedSize.Body, typeof(Label));
		Grid.SetRow(minimumAmountLabel, 5);
		minimumAmountLabel.SetValue(Label.TextColorProperty, StaticResource("AlertColor"));
		minimumAmountLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShowMinimumAmountError"));
		minimumAmountLabel.SetBinding(Label.TextProperty, new Binding("MinimumAmountErrorMessage"));
		minimumAmountLabel.FontAttributes = FontAttributes.Bold;
		contentGrid.Children.Add(minimumAmountLabel);

		var checkoutButton = new Button();
		checkoutButton.SetValue(VisualElement.StyleProperty, StaticResource("PrimaryButtonStyle"));
		checkoutButton.Margin = new Thickness(64, 64, 64, 0);
		Grid.SetRow(checkoutButton, 6);
		checkoutButton.Text = AppResources.Cart_Checkout;
		checkoutButton.SetBinding(Button.CommandProperty, new Binding("NextCommand"));
		checkoutButton.SetBinding(VisualElement.IsEnabledProperty, new Binding("CanCheckOut"));
		contentGrid.Children.Add(checkoutButton);

		var soldByLabel = new Label { HorizontalOptions = LayoutOptions.Center };
		Grid.SetRow(soldByLabel, 7);
		var soldByText = new FormattedString();
		soldByText.Spans.Add(new Span { Text = AppResources.OrderHistory_ShippedAndSoldBy });
		soldByText.Spans.Add(new Span { Text = " " });
		var bannerNameSpan = new Span();
		bannerNameSpan.SetBinding(Span.TextProperty, new Binding("Model.BannerName"));
		soldByText.Spans.Add(bannerNameSpan);
		soldByLabel.FormattedText = soldByText;
		contentGrid.Children.Add(soldByLabel);

		var disclaimerLabel = new Label
		{
			Text = AppResources.Out_of_stock_disclaimer,
			HorizontalOptions = LayoutOptions.Start,
			VerticalOptions = LayoutOptions.End,
		};
		Grid.SetRow(disclaimerLabel, 8);
		contentGrid.Children.Add(disclaimerLabel);

		scrollView.Content = contentGrid;
		rootGrid.Children.Add(scrollView);

		Content = rootGrid;
	}

	/// <summary>
	/// Column 0 holds titles and column 1 holds amounts; rows start at 1 because row 0 of
	/// totalsGrid is the separator.
	/// </summary>
	private Label CreateTotalsLabel(int column, int row)
	{
		var label = new Label();
		Grid.SetColumn(label, column);
		Grid.SetRow(label, row);
		label.FontAttributes = FontAttributes.None;
		label.SetValue(Label.FontFamilyProperty, StaticResource("Regular"));
		label.FontSize = Device.GetNamedSize(NamedSize.Body, typeof(Label));
		return label;
	}
}
