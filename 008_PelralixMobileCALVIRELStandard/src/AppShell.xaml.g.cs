using CommunityToolkit.Maui.Behaviors;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using AndroidButton = Microsoft.Maui.Controls.PlatformConfiguration.AndroidSpecific.Button;
using DynamicResource = Microsoft.Maui.Controls.Internals.DynamicResource;
using NameScope = Microsoft.Maui.Controls.Internals.NameScope;

namespace Pelralix.Mobile.CALVIREL.Standard;

public partial class AppShell : Views.BaseAppShell
{
	[System.Diagnostics.CodeAnalysis.MemberNotNull("OriginalProfileHeader")]
	[System.Diagnostics.CodeAnalysis.MemberNotNull("EnhancedProfileOption")]
	[System.Diagnostics.CodeAnalysis.MemberNotNull("OriginalProfileFlyoutItem")]
	[System.Diagnostics.CodeAnalysis.MemberNotNull("languageFlyoutItem")]
	private void InitializeComponent()
	{
		var nameScope = NameScope.GetNameScope(this) ?? new NameScope();
		NameScope.SetNameScope(this, nameScope);

		OriginalProfileHeader = new Grid();
		EnhancedProfileOption = new Grid();
		OriginalProfileFlyoutItem = new ShellContent();
		languageFlyoutItem = new ShellContent();

		nameScope.RegisterName("OriginalProfileHeader", OriginalProfileHeader);
		OriginalProfileHeader.StyleId ??= "OriginalProfileHeader";
		nameScope.RegisterName("EnhancedProfileOption", EnhancedProfileOption);
		EnhancedProfileOption.StyleId ??= "EnhancedProfileOption";
		nameScope.RegisterName("OriginalProfileFlyoutItem", OriginalProfileFlyoutItem);
		OriginalProfileFlyoutItem.StyleId ??= "OriginalProfileFlyoutItem";
		nameScope.RegisterName("languageFlyoutItem", languageFlyoutItem);
		languageFlyoutItem.StyleId ??= "languageFlyoutItem";

		SetValue(AutomationProperties.HelpTextProperty, AppResources.Hamburger_Menu);
		SetValue(AutomationProperties.IsInAccessibleTreeProperty, true);
		SetValue(AutomationProperties.NameProperty, AppResources.Hamburger_Menu);
		SetValue(Shell.FlyoutIconProperty, ImageSource.FromFile("baseline_menu_white"));
		SetValue(Shell.TabBarIsVisibleProperty, false);
		SetValue(Shell.BackgroundColorProperty, Colors.White);
		SetValue(Shell.FlyoutBehaviorProperty, FlyoutBehavior.Disabled);

		// Resources
		var contentPageStyle = new Style(typeof(ContentPage))
		{
			ApplyToDerivedTypes = true,
			Setters =
			{
				new Setter { Property = Shell.ForegroundColorProperty, Value = new DynamicResource("CalvirelBlue") },
			},
		};
		Resources.Add(contentPageStyle);

		Resources.Add("LeftRightMargin", new Thickness(16, 0, 16, 0));

		var entryStyle = new Style(typeof(Entry))
		{
			Setters =
			{
				new Setter { Property = VisualElement.BackgroundColorProperty, Value = Colors.Transparent },
				new Setter { Property = Entry.FontSizeProperty, Value = Device.GetNamedSize(NamedSize.Body, typeof(Setter)) },
			},
		};
		Resources.Add(entryStyle);

		var baseStyle = new Style(typeof(Element))
		{
			ApplyToDerivedTypes = true,
			Setters =
			{
				new Setter { Property = Shell.BackgroundColorProperty, Value = new DynamicResource("NavigationBarColor") },
				new Setter { Property = Shell.ForegroundColorProperty, Value = new DynamicResource("CalvirelBlue") },
				new Setter { Property = Shell.TitleColorProperty, Value = new DynamicResource("CalvirelBlue") },
				new Setter { Property = Shell.DisabledColorProperty, Value = Color.FromArgb("#B4FFFFFF") },
				new Setter { Property = Shell.UnselectedColorProperty, Value = new DynamicResource("AccentColor") },
			},
		};
		Resources.Add("BaseStyle", baseStyle);

		var tabBarStyle = new Style(typeof(TabBar))
		{
			BasedOn = (Style)Resources["BaseStyle"],
		};
		Resources.Add(tabBarStyle);

		var flyoutLabelStyle = new Style(typeof(Label))
		{
			Setters =
			{
				new Setter { Property = Label.TextColorProperty, Value = new DynamicResource("PrimaryColor") },
				new Setter { Property = Label.FontSizeProperty, Value = Device.GetNamedSize(NamedSize.Body, typeof(Setter)) },
			},
		};
		Resources.Add("FlyoutLabel", flyoutLabelStyle);

		var flyoutItemLabelStyle = new Style(typeof(Label))
		{
			BasedOn = (Style)Resources["FlyoutLabel"],
			Setters =
			{
				new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Start },
				new Setter { Property = View.MarginProperty, Value = new Thickness(15, 10, 0, 10) },
			},
		};
		Resources.Add("FlyoutItemLabel", flyoutItemLabelStyle);

		var flyoutItemIconStyle = new Style(typeof(Image))
		{
			Setters =
			{
				new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center },
				new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.End },
				new Setter { Property = View.MarginProperty, Value = new Thickness(0, 0, 15, 0) },
				new Setter { Property = IconTintColorBehavior.TintColorProperty, Value = new DynamicResource("PrimaryColor") },
			},
		};
		Resources.Add("FlyoutItemIcon", flyoutItemIconStyle);

		var flyoutDividerStyle = new Style(typeof(BoxView))
		{
			Setters =
			{
				new Setter { Property = VisualElement.BackgroundColorProperty, Value = new Color(0.8f, 0.8f, 0.8f, 1f) },
				new Setter { Property = VisualElement.HeightRequestProperty, Value = 1d },
				new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.End },
				new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Fill },
			},
		};
		Resources.Add("FlyoutDivider", flyoutDividerStyle);

		var flyoutHeaderImageStyle = new Style(typeof(Image))
		{
			Setters =
			{
				new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Start },
				new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center },
				new Setter { Property = VisualElement.WidthRequestProperty, Value = 250d },
				new Setter { Property = Image.AspectProperty, Value = Aspect.AspectFill },
				new Setter { Property = View.MarginProperty, Value = new Thickness(15, 15, 0, 15) },
			},
		};
		Resources.Add("FlyoutHeaderImage", flyoutHeaderImageStyle);

		var flyoutHeaderTextStyle = new Style(typeof(Label))
		{
			BasedOn = (Style)Resources["FlyoutLabel"],
			Setters =
			{
				new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center },
				new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Start },
				new Setter { Property = Label.LineBreakModeProperty, Value = LineBreakMode.TailTruncation },
				new Setter { Property = View.MarginProperty, Value = new Thickness(15, 8, 0, 15) },
			},
		};
		Resources.Add("FlyoutHeaderText", flyoutHeaderTextStyle);

		// Item templates
		var itemTemplate = new DataTemplate();
		var itemTemplateLoader = new ItemTemplateLoader { root = this, parentValues = new object[] { itemTemplate, this } };
		itemTemplate.LoadTemplate = itemTemplateLoader.LoadDataTemplate;
		SetValue(Shell.ItemTemplateProperty, itemTemplate);

		var menuItemTemplate = new DataTemplate();
		var menuItemTemplateLoader = new MenuItemTemplateLoader { root = this, parentValues = new object[] { menuItemTemplate, this } };
		menuItemTemplate.LoadTemplate = menuItemTemplateLoader.LoadDataTemplate;
		SetValue(Shell.MenuItemTemplateProperty, menuItemTemplate);

		// Flyout header
		var flyoutHeader = new Grid
		{
			RowDefinitions = { new RowDefinition(GridLength.Auto) },
			VerticalOptions = LayoutOptions.Start,
		};

		// Original profile header
		Grid.SetRow(OriginalProfileHeader, 0);
		OriginalProfileHeader.SetBinding(VisualElement.IsVisibleProperty, new Binding("PreferLegacyExperience"));
		OriginalProfileHeader.RowDefinitions = new RowDefinitionCollection(
			new RowDefinition(GridLength.Star),
			new RowDefinition(GridLength.Star));
		OriginalProfileHeader.ColumnDefinitions = new ColumnDefinitionCollection(
			new ColumnDefinition(new GridLength(0.8, GridUnitType.Star)),
			new ColumnDefinition(new GridLength(0.2, GridUnitType.Star)));

		var headerTopDivider = new BoxView();
		Grid.SetRow(headerTopDivider, 0);
		Grid.SetColumn(headerTopDivider, 0);
		Grid.SetColumnSpan(headerTopDivider, 2);
		headerTopDivider.SetDynamicResource(VisualElement.StyleProperty, "FlyoutDivider");
		OriginalProfileHeader.Children.Add(headerTopDivider);

		var headerImage = new Image
		{
			Aspect = Aspect.AspectFit,
			Source = ImageSource.FromFile("healthybenefitsheader"),
		};
		Grid.SetRow(headerImage, 0);
		Grid.SetColumn(headerImage, 0);
		headerImage.SetDynamicResource(VisualElement.StyleProperty, "FlyoutHeaderImage");
		OriginalProfileHeader.Children.Add(headerImage);

		var headerBottomDivider = new BoxView();
		Grid.SetRow(headerBottomDivider, 1);
		Grid.SetColumn(headerBottomDivider, 0);
		Grid.SetColumnSpan(headerBottomDivider, 2);
		headerBottomDivider.SetDynamicResource(VisualElement.StyleProperty, "FlyoutDivider");
		OriginalProfileHeader.Children.Add(headerBottomDivider);

		var headerText = new Label();
		Grid.SetRow(headerText, 1);
		Grid.SetColumn(headerText, 0);
		headerText.SetDynamicResource(VisualElement.StyleProperty, "FlyoutHeaderText");
		headerText.SetBinding(Label.TextProperty, new Binding("HeaderText"));
		OriginalProfileHeader.Children.Add(headerText);

		var headerCloseImage = new Image
		{
			Aspect = Aspect.AspectFit,
			HorizontalOptions = LayoutOptions.Center,
			Source = ImageSource.FromFile("blue_close"),
		};
		Grid.SetRow(headerCloseImage, 1);
		Grid.SetColumn(headerCloseImage, 1);
		headerCloseImage.SetValue(AutomationProperties.HelpTextProperty, AccessibilityResources.Close_Menu_Button_Helper_Text);
		headerCloseImage.SetValue(AutomationProperties.IsInAccessibleTreeProperty, true);
		headerCloseImage.SetValue(AutomationProperties.NameProperty, AccessibilityResources.Close_Menu_Button);
		headerCloseImage.SetDynamicResource(IconTintColorBehavior.TintColorProperty, "PrimaryColor");
		headerCloseImage.VerticalOptions = LayoutOptions.Center;
		var headerCloseTap = new TapGestureRecognizer();
		headerCloseTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("CloseFlyout"));
		headerCloseImage.GestureRecognizers.Add(headerCloseTap);
		OriginalProfileHeader.Children.Add(headerCloseImage);

		flyoutHeader.Children.Add(OriginalProfileHeader);

		// Enhanced profile header
		EnhancedProfileOption.RowDefinitions = new RowDefinitionCollection(
			new RowDefinition(GridLength.Star),
			new RowDefinition(GridLength.Auto),
			new RowDefinition(new GridLength(66)),
			new RowDefinition(GridLength.Auto),
			new RowDefinition(GridLength.Auto),
			new RowDefinition(GridLength.Auto),
			new RowDefinition(GridLength.Auto),
			new RowDefinition(GridLength.Auto));
		EnhancedProfileOption.ColumnDefinitions = new ColumnDefinitionCollection(
			new ColumnDefinition(GridLength.Star));
		EnhancedProfileOption.HorizontalOptions = LayoutOptions.Fill;
		EnhancedProfileOption.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsDioFeatureEnabled"));

		var enhancedTopDivider = new BoxView();
		Grid.SetRow(enhancedTopDivider, 0);
		Grid.SetColumn(enhancedTopDivider, 0);
		enhancedTopDivider.SetDynamicResource(VisualElement.StyleProperty, "FlyoutDivider");
		EnhancedProfileOption.Children.Add(enhancedTopDivider);

		var enhancedImage = new Image
		{
			Aspect = Aspect.AspectFit,
			Source = ImageSource.FromFile("healthybenefitsheader"),
			HorizontalOptions = LayoutOptions.Start,
			VerticalOptions = LayoutOptions.Fill,
		};
		Grid.SetRow(enhancedImage, 1);
		Grid.SetColumn(enhancedImage, 0);
		enhancedImage.SetDynamicResource(VisualElement.StyleProperty, "FlyoutHeaderImage");
		EnhancedProfileOption.Children.Add(enhancedImage);

		var enhancedTitleGrid = new Grid
		{
			RowDefinitions = { new RowDefinition(GridLength.Auto) },
			ColumnDefinitions =
			{
				new ColumnDefinition(new GridLength(0.8, GridUnitType.Star)),
				new ColumnDefinition(new GridLength(0.2, GridUnitType.Star)),
			},
		};
		Grid.SetRow(enhancedTitleGrid, 2);

		var enhancedHeaderText = new Label
		{
			VerticalOptions = LayoutOptions.Center,
			LineBreakMode = LineBreakMode.WordWrap,
		};
		Grid.SetColumn(enhancedHeaderText, 0);
		Grid.SetRow(enhancedHeaderText, 0);
		enhancedHeaderText.SetDynamicResource(VisualElement.StyleProperty, "FlyoutHeaderText");
		enhancedHeaderText.SetBinding(Label.TextProperty, new Binding("HeaderText"));
		enhancedTitleGrid.Children.Add(enhancedHeaderText);

		var enhancedCloseImage = new Image
		{
			Aspect = Aspect.AspectFit,
			HorizontalOptions = LayoutOptions.Center,
			Source = ImageSource.FromFile("blue_close"),
		};
		Grid.SetColumn(enhancedCloseImage, 1);
		Grid.SetRow(enhancedCloseImage, 0);
		enhancedCloseImage.SetValue(AutomationProperties.HelpTextProperty, AccessibilityResources.Close_Menu_Button_Helper_Text);
		enhancedCloseImage.SetValue(AutomationProperties.IsInAccessibleTreeProperty, true);
		enhancedCloseImage.SetValue(AutomationProperties.NameProperty, AccessibilityResources.Close_Menu_Button);
		enhancedCloseImage.SetDynamicResource(IconTintColorBehavior.TintColorProperty, "PrimaryColor");
		enhancedCloseImage.VerticalOptions = LayoutOptions.Center;
		var enhancedCloseTap = new TapGestureRecognizer();
		enhancedCloseTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("CloseFlyout"));
		enhancedCloseImage.GestureRecognizers.Add(enhancedCloseTap);
		enhancedTitleGrid.Children.Add(enhancedCloseImage);

		EnhancedProfileOption.Children.Add(enhancedTitleGrid);

		var enhancedMiddleDivider = new BoxView();
		Grid.SetRow(enhancedMiddleDivider, 3);
		Grid.SetColumn(enhancedMiddleDivider, 0);
		enhancedMiddleDivider.SetDynamicResource(VisualElement.StyleProperty, "FlyoutDivider");
		EnhancedProfileOption.Children.Add(enhancedMiddleDivider);

		var accountNameLabel = new Label
		{
			HorizontalOptions = LayoutOptions.Start,
			HorizontalTextAlignment = TextAlignment.Start,
			VerticalOptions = LayoutOptions.Center,
			LineBreakMode = LineBreakMode.WordWrap,
		};
		Grid.SetRow(accountNameLabel, 4);
		Grid.SetColumn(accountNameLabel, 0);
		accountNameLabel.SetDynamicResource(VisualElement.StyleProperty, "FlyoutHeaderText");
		accountNameLabel.SetBinding(Label.TextProperty, new Binding("CurrentAccountDisplayName"));
		EnhancedProfileOption.Children.Add(accountNameLabel);

		var updateIdLabel = new Label();
		Grid.SetRow(updateIdLabel, 5);
		Grid.SetColumn(updateIdLabel, 0);
		updateIdLabel.SetDynamicResource(View.MarginProperty, "LeftRightMargin");
		updateIdLabel.AutomationId = AppResources.Update_Health_Safe_Id;
		updateIdLabel.SetValue(AutomationProperties.HelpTextProperty, AppResources.Update_Health_Safe_Id);
		updateIdLabel.SetValue(AutomationProperties.NameProperty, AppResources.Update_Health_Safe_Id);
		updateIdLabel.SetDynamicResource(VisualElement.StyleProperty, "LinkLabelStyle");
		updateIdLabel.FontAttributes = FontAttributes.Bold;
		updateIdLabel.HorizontalOptions = LayoutOptions.Fill;
		updateIdLabel.HorizontalTextAlignment = TextAlignment.Center;
		updateIdLabel.VerticalOptions = LayoutOptions.Start;
		var updateIdText = new FormattedString();
		updateIdText.Spans.Add(new Span
		{
			Text = AppResources.Update_Health_Safe_Id,
			FontAttributes = FontAttributes.Bold,
			TextDecorations = TextDecorations.Underline,
		});
		updateIdText.Spans.Add(new Span { Text = "   " });
		var updateIdIcon = new Span { Text = "A" };
		updateIdIcon.SetDynamicResource(Span.FontFamilyProperty, "FontAwesomeSolid");
		updateIdText.Spans.Add(updateIdIcon);
		updateIdLabel.FormattedText = updateIdText;
		var updateIdTap = new TapGestureRecognizer();
		updateIdTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("UpdateCommand"));
		updateIdLabel.GestureRecognizers.Add(updateIdTap);
		EnhancedProfileOption.Children.Add(updateIdLabel);

		var seeProfileBorder = new Border
		{
			Padding = new Thickness(0),
		};
		Grid.SetRow(seeProfileBorder, 6);
		Grid.SetColumn(seeProfileBorder, 0);
		seeProfileBorder.SetDynamicResource(View.MarginProperty, "LeftRightMargin");
		seeProfileBorder.SetDynamicResource(Border.StrokeProperty, "PrimaryColor");
		var seeProfileButton = new Button();
		seeProfileButton.SetDynamicResource(VisualElement.StyleProperty, "TransparentButtonStyle");
		seeProfileButton.SetValue(AndroidButton.UseDefaultPaddingProperty, true);
		seeProfileButton.SetValue(AndroidButton.UseDefaultShadowProperty, false);
		seeProfileButton.BorderWidth = 0;
		seeProfileButton.HorizontalOptions = LayoutOptions.Fill;
		seeProfileButton.BorderColor = Colors.White;
		seeProfileButton.Padding = new Thickness(0);
		seeProfileButton.Margin = new Thickness(0);
		seeProfileButton.SetBinding(Button.CommandProperty, new Binding("ShowProfileCommand"));
		seeProfileButton.Text = AppResources.See_Profile;
		seeProfileBorder.Content = seeProfileButton;
		EnhancedProfileOption.Children.Add(seeProfileBorder);

		var allAccountsGrid = new Grid
		{
			ColumnDefinitions =
			{
				new ColumnDefinition(GridLength.Auto),
				new ColumnDefinition(GridLength.Star),
			},
		};
		Grid.SetRow(allAccountsGrid, 7);
		Grid.SetColumn(allAccountsGrid, 0);
		allAccountsGrid.SetDynamicResource(View.MarginProperty, "LeftRightMargin");
		var allAccountsTap = new TapGestureRecognizer();
		allAccountsTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("SeeAllAccountsCommand"));
		allAccountsGrid.GestureRecognizers.Add(allAccountsTap);

		var allAccountsIcon = new Image
		{
			VerticalOptions = LayoutOptions.Fill,
			HorizontalOptions = LayoutOptions.Fill,
			HeightRequest = 24,
			WidthRequest = 24,
			Aspect = Aspect.AspectFit,
		};
		Grid.SetRow(allAccountsIcon, 0);
		Grid.SetColumn(allAccountsIcon, 0);
		allAccountsIcon.SetDynamicResource(IconTintColorBehavior.TintColorProperty, "PrimaryColor");
		allAccountsIcon.Source = ImageSource.FromFile("all_accounts_icon");
		allAccountsGrid.Children.Add(allAccountsIcon);

		var allAccountsLabel = new Label
		{
			VerticalOptions = LayoutOptions.Fill,
			HorizontalOptions = LayoutOptions.Fill,
		};
		Grid.SetRow(allAccountsLabel, 0);
		Grid.SetColumn(allAccountsLabel, 1);
		allAccountsLabel.SetDynamicResource(VisualElement.StyleProperty, "LinkLabelStyle");
		allAccountsLabel.Text = AppResources.See_All_Accounts;
		allAccountsGrid.Children.Add(allAccountsLabel);

		EnhancedProfileOption.Children.Add(allAccountsGrid);

		var enhancedBottomDivider = new BoxView();
		Grid.SetRow(enhancedBottomDivider, 8);
		Grid.SetColumn(enhancedBottomDivider, 0);
		enhancedBottomDivider.SetDynamicResource(VisualElement.StyleProperty, "FlyoutDivider");
		EnhancedProfileOption.Children.Add(enhancedBottomDivider);

		flyoutHeader.Children.Add(EnhancedProfileOption);

		SetValue(Shell.FlyoutHeaderProperty, flyoutHeader);

		// Shell items
		var curtainContent = new ShellContent
		{
			Route = "curtainPage",
			FlyoutItemIsVisible = false,
			ContentTemplate = new DataTemplate(typeof(Views.CurtainPage)),
		};
		Items.Add(curtainContent);

		var landingItem = new FlyoutItem
		{
			FlyoutDisplayOptions = FlyoutDisplayOptions.AsSingleItem,
			FlyoutItemIsVisible = false,
			Route = "LandingPage",
		};
		var landingContent = new ShellContent
		{
			Title = AppResources.Flyout_Landing,
			ContentTemplate = new DataTemplate(typeof(Views.LandingPage)),
		};
		landingContent.SetBinding(BaseShellItem.FlyoutIconProperty, new Binding("FlyoutIcon"));
		landingItem.Items.Add(landingContent);
		Items.Add(landingItem);

		var menuItems = new FlyoutItem
		{
			FlyoutDisplayOptions = FlyoutDisplayOptions.AsMultipleItems,
		};

		OriginalProfileFlyoutItem.Route = "ProfilePage";
		OriginalProfileFlyoutItem.SetBinding(BaseShellItem.FlyoutIconProperty, new Binding("FlyoutIcon"));
		OriginalProfileFlyoutItem.SetBinding(BaseShellItem.IsVisibleProperty, new Binding("PreferLegacyExperience"));
		OriginalProfileFlyoutItem.Title = AppResources.Flyout_Profile;
		OriginalProfileFlyoutItem.ContentTemplate = new DataTemplate(typeof(Views.Profile.ProfilePage));
		menuItems.Items.Add(OriginalProfileFlyoutItem);

		var notificationsContent = new ShellContent
		{
			Route = "NotificationsSettingsPage",
		};
		notificationsContent.SetBinding(BaseShellItem.FlyoutIconProperty, new Binding("FlyoutIcon"));
		notificationsContent.Title = AppResources.Flyout_Notifications;
		notificationsContent.ContentTemplate = new DataTemplate(typeof(Views.Profile.NotificationsSettingsPage));
		notificationsContent.SetBinding(BaseShellItem.IsVisibleProperty, new Binding("NotificationSettingsEnabled"));
		menuItems.Items.Add(notificationsContent);

		var orderHistoryContent = new ShellContent
		{
			Route = "OrderHistoryPage",
			Title = AppResources.OrderHistory_PageTitle,
		};
		orderHistoryContent.SetBinding(BaseShellItem.FlyoutIconProperty, new Binding("FlyoutIcon"));
		orderHistoryContent.ContentTemplate = new DataTemplate(typeof(Views.Order.OrderHistoryPage));
		menuItems.Items.Add(orderHistoryContent);

		var transactionHistoryContent = new ShellContent();
		transactionHistoryContent.SetBinding(BaseShellItem.FlyoutIconProperty, new Binding("FlyoutIcon"));
		transactionHistoryContent.Route = "TransactionHistoryPage";
		transactionHistoryContent.Title = AppResources.TransactionHistory;
		transactionHistoryContent.ContentTemplate = new DataTemplate(typeof(Views.Transaction.TransactionHistoryPage));
		menuItems.Items.Add(transactionHistoryContent);

		var faqContent = new ShellContent();
		faqContent.SetBinding(BaseShellItem.FlyoutIconProperty, new Binding("FlyoutIcon"));
		faqContent.Route = "FaqPage";
		faqContent.Title = AppResources.faqs;
		faqContent.ContentTemplate = new DataTemplate(typeof(Views.Profile.FaqPage));
		menuItems.Items.Add(faqContent);

		var contactUsContent = new ShellContent();
		contactUsContent.SetBinding(BaseShellItem.FlyoutIconProperty, new Binding("FlyoutIcon"));
		contactUsContent.Route = "ContactUsPage";
		contactUsContent.Title = AppResources.Flyout_Contact_Us;
		contactUsContent.ContentTemplate = new DataTemplate(typeof(Views.Profile.ContactUsPage));
		contactUsContent.SetBinding(BaseShellItem.IsVisibleProperty, new Binding("ContactUsEnabled"));
		menuItems.Items.Add(contactUsContent);

		var replacementCardContent = new ShellContent
		{
			Title = AppResources.Replace_card,
		};
		replacementCardContent.SetBinding(BaseShellItem.FlyoutIconProperty, new Binding("FlyoutIcon"));
		replacementCardContent.SetBinding(BaseShellItem.IsVisibleProperty, new Binding("IsCardReplacementAllowed"));
		replacementCardContent.Route = "RequestReplacementCardPage";
		replacementCardContent.ContentTemplate = new DataTemplate(typeof(Views.Profile.RequestReplacementCardPage));
		menuItems.Items.Add(replacementCardContent);

		languageFlyoutItem.SetBinding(BaseShellItem.FlyoutIconProperty, new Binding("FlyoutIcon"));
		languageFlyoutItem.Route = "LocalizationPage";
		languageFlyoutItem.ContentTemplate = new DataTemplate(typeof(Views.Localization.LocalizationPage));
		menuItems.Items.Add(languageFlyoutItem);

		Items.Add(menuItems);

		var logoutMenuItem = new MenuItem
		{
			Text = AppResources.Profile_Logout,
		};
		logoutMenuItem.Clicked += MenuItem_Clicked;
		Items.Add(logoutMenuItem);
	}
}
