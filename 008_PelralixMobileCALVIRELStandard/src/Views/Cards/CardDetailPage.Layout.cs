/*
 * Builds the card detail page in code against a new CardDetailViewModel; IsVisaControlVisible
 * shows either the barcode panel or the Visa panel, and app resources supply the styles and sizes.
 */
using System;

using Plugin.Fingerprint.Abstractions;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Pelralix.Mobile.CALVIREL.Standard.Controls;
using Pelralix.Mobile.CALVIREL.Standard.Converters;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Cards;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Cards
{
    public partial class CardDetailPage : BaseContentPage
    {
        private void InitializeComponent()
        {
            BindingContext = new CardDetailViewModel();

            CustomNavigationView = new CustomNavigationView();
            CustomNavigationView.StyleId = "CustomNavigationView";
            Shell.SetTitleView(this, CustomNavigationView);

            var backButtonBehavior = new BackButtonBehavior
            {
                IconOverride = "chevron_left",
                TextOverride = "Back"
            };
            AutomationProperties.SetName(backButtonBehavior, AppResources.Navigation_Header_Back);
            AutomationProperties.SetHelpText(backButtonBehavior, AppResources.Navigation_Header_Back);
            Shell.SetBackButtonBehavior(this, backButtonBehavior);

            var rootLayout = new StackLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            rootLayout.SetBinding(IsVisibleProperty, new Binding("IsBusy", converter: new InverseBoolConverter()));

            var scrollView = new ScrollView
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Orientation = ScrollOrientation.Vertical,
                VerticalOptions = LayoutOptions.FillAndExpand,
                VerticalScrollBarVisibility = ScrollBarVisibility.Default
            };

            var contentLayout = new StackLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.StartAndExpand
            };

            var titleLayout = new StackLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.StartAndExpand
            };
            var titleLabel = new Label
            {
                HorizontalOptions = LayoutOptions.StartAndExpand,
                Style = GetStaticResource<Style>("DetailTitleLabelStyle"),
                VerticalOptions = LayoutOptions.Start
            };
            titleLabel.SetBinding(Label.TextProperty, "Title");
            titleLayout.Children.Add(titleLabel);
            contentLayout.Children.Add(titleLayout);

            var detailGrid = new Grid
            {
                Padding = new Thickness(0),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto }
                },
                VerticalOptions = LayoutOptions.StartAndExpand
            };

            var bodyLabel = new Label
            {
                Style = GetStaticResource<Style>("BodyTextStyle")
            };
            Grid.SetRow(bodyLabel, 0);
            bodyLabel.SetBinding(Label.TextProperty, "Body");
            detailGrid.Children.Add(bodyLabel);

            var cardLayout = new StackLayout
            {
                Padding = GetStaticResource<Thickness>("PageMargin"),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Orientation = StackOrientation.Vertical,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            Grid.SetRow(cardLayout, 1);

            var cardImageFrame = new Frame
            {
                Margin = new Thickness(0),
                Padding = new Thickness(0),
                BackgroundColor = Color.Transparent,
                BorderColor = GetStaticResource<Color>("BorderColor"),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Style = GetStaticResource<Style>("RoundedFrame"),
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            var cardImage = new Image
            {
                Margin = GetStaticResource<Thickness>("SmallMargin"),
                Aspect = Aspect.AspectFit,
                Scale = 1d
            };
            cardImage.SetBinding(AutomationProperties.HelpTextProperty, "Title");
            cardImage.SetBinding(Image.SourceProperty, "Model.ImageUrl");
            cardImageFrame.Content = cardImage;
            cardLayout.Children.Add(cardImageFrame);

            s3barcodeContainer = new StackLayout
            {
                Margin = GetStaticResource<Thickness>("SmallMargin"),
                VerticalOptions = LayoutOptions.Start
            };
            s3barcodeContainer.StyleId = "s3barcodeContainer";
            s3barcodeContainer.SetBinding(IsVisibleProperty, new Binding("IsVisaControlVisible", converter: new InverseBoolConverter()));

            var barcodeGrid = new Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = new GridLength(8, GridUnitType.Star) },
                    new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) }
                },
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Start,
                RowDefinitions =
                {
                    new RowDefinition { Height = new GridLength(GetStaticResource<double>("LargeIconWidth")) },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto }
                }
            };

            barcode = new Image
            {
                Aspect = Aspect.Fill,
                HeightRequest = GetStaticResource<double>("LargeIconWidth"),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Start
            };
            barcode.StyleId = "barcode";
            Grid.SetColumn(barcode, 0);
            AutomationProperties.SetHelpText(barcode, AppResources.Card_barcode);
            barcode.SetBinding(Image.SourceProperty, "BarCode");
            barcodeGrid.Children.Add(barcode);

            var logoImage = new Image
            {
                Aspect = Aspect.AspectFit,
                HeightRequest = GetStaticResource<double>("LargeIconWidth"),
                HorizontalOptions = LayoutOptions.EndAndExpand,
                Source = "s3_logo",
                VerticalOptions = LayoutOptions.Start,
                WidthRequest = GetStaticResource<double>("LargeIconWidth")
            };
            Grid.SetColumn(logoImage, 1);
            logoImage.SetBinding(AutomationProperties.HelpTextProperty, "Model.TypeOfCard");
            barcodeGrid.Children.Add(logoImage);

            var statusLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal
            };
            Grid.SetRow(statusLayout, 1);

            var statusValueSpan = new Span();
            statusValueSpan.SetBinding(Span.TextProperty, "Status");
            var statusLabel = new Label
            {
                Style = GetStaticResource<Style>("SmallLabelStyle"),
                VerticalOptions = LayoutOptions.CenterAndExpand,
                AutomationId = "card-status-label",
                VerticalTextAlignment = TextAlignment.Center,
                FormattedText = new FormattedString
                {
                    Spans =
                    {
                        new Span { Text = AppResources.Card_Status_Text_Title },
                        statusValueSpan
                    }
                }
            };
            statusLabel.SetBinding(AutomationProperties.HelpTextProperty, "Status");
            statusLayout.Children.Add(statusLabel);

            var statusDot = new Image
            {
                Margin = new Thickness(0),
                HeightRequest = GetStaticResource<double>("IconWidth"),
                HorizontalOptions = LayoutOptions.Center,
                Source = "dot",
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = GetStaticResource<double>("IconWidth")
            };
            statusDot.SetBinding(IconTintColorEffect.TintColorProperty, "Model.CardStatusColor");
            statusLayout.Children.Add(statusDot);
            barcodeGrid.Children.Add(statusLayout);

            var cardNumberSpan = new Span();
            cardNumberSpan.SetBinding(Span.TextProperty, "FormattedCardNumber");
            var cardNumberLabel = new Label
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Style = GetStaticResource<Style>("SmallLabelStyle"),
                VerticalOptions = LayoutOptions.CenterAndExpand,
                VerticalTextAlignment = TextAlignment.Center,
                FormattedText = new FormattedString
                {
                    Spans =
                    {
                        new Span { Text = AppResources.Card_CardNumber },
                        new Span { Text = AppResources.Colon },
                        cardNumberSpan
                    }
                }
            };
            Grid.SetRow(cardNumberLabel, 2);
            Grid.SetColumnSpan(cardNumberLabel, 2);
            barcodeGrid.Children.Add(cardNumberLabel);

            var securityCodeSpan = new Span();
            securityCodeSpan.SetBinding(Span.TextProperty, "SecurityCode");
            var securityCodeLabel = new Label
            {
                Style = GetStaticResource<Style>("SmallLabelStyle"),
                VerticalOptions = LayoutOptions.CenterAndExpand,
                VerticalTextAlignment = TextAlignment.Center,
                FormattedText = new FormattedString
                {
                    Spans =
                    {
                        new Span { Text = AppResources.Card_SecurityCode },
                        new Span { Text = ": " },
                        securityCodeSpan
                    }
                }
            };
            Grid.SetRow(securityCodeLabel, 3);
            barcodeGrid.Children.Add(securityCodeLabel);

            s3barcodeContainer.Children.Add(barcodeGrid);
            cardLayout.Children.Add(s3barcodeContainer);

            visabarcodeContainer = new StackLayout
            {
                Margin = GetStaticResource<Thickness>("SmallMargin"),
                Padding = GetStaticResource<Thickness>("SmallMargin")
            };
            visabarcodeContainer.StyleId = "visabarcodeContainer";
            visabarcodeContainer.SetBinding(IsVisibleProperty, "IsVisaControlVisible");

            var visaGrid = new Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Star }
                },
                HorizontalOptions = LayoutOptions.FillAndExpand,
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto }
                },
                VerticalOptions = LayoutOptions.FillAndExpand
            };

            var visaCardNumberSpan = new Span();
            visaCardNumberSpan.SetBinding(Span.TextProperty, "FormattedCardNumber");
            var visaCardNumberLabel = new Label
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Style = GetStaticResource<Style>("SmallLabelStyle"),
                VerticalOptions = LayoutOptions.CenterAndExpand,
                VerticalTextAlignment = TextAlignment.Center,
                FormattedText = new FormattedString
                {
                    Spans =
                    {
                        new Span { Text = AppResources.Card_CardNumber },
                        new Span { Text = AppResources.Colon },
                        visaCardNumberSpan
                    }
                }
            };
            Grid.SetRow(visaCardNumberLabel, 0);
            visaGrid.Children.Add(visaCardNumberLabel);

            var expirationSpan = new Span();
            expirationSpan.SetBinding(Span.TextProperty, new Binding("Model.ExpirationDate", stringFormat: "{0:MM/yy}"));
            var expirationLabel = new Label
            {
                Style = GetStaticResource<Style>("SmallLabelStyle"),
                VerticalOptions = LayoutOptions.CenterAndExpand,
                VerticalTextAlignment = TextAlignment.Center,
                FormattedText = new FormattedString
                {
                    Spans =
                    {
                        new Span { Text = AppResources.Expires },
                        new Span { Text = ": " },
                        expirationSpan
                    }
                }
            };
            Grid.SetRow(expirationLabel, 1);
            visaGrid.Children.Add(expirationLabel);

            var cvvSpan = new Span();
            cvvSpan.SetBinding(Span.TextProperty, "SecurityCode");
            var cvvLabel = new Label
            {
                Style = GetStaticResource<Style>("SmallLabelStyle"),
                VerticalOptions = LayoutOptions.CenterAndExpand,
                VerticalTextAlignment = TextAlignment.Center,
                FormattedText = new FormattedString
                {
                    Spans =
                    {
                        new Span { Text = AppResources.CVV },
                        new Span { Text = ": " },
                        cvvSpan
                    }
                }
            };
            Grid.SetRow(cvvLabel, 2);
            visaGrid.Children.Add(cvvLabel);

            var visaStatusSpan = new Span();
            visaStatusSpan.SetBinding(Span.TextProperty, "Status");
            var visaStatusLabel = new Label
            {
                Style = GetStaticResource<Style>("SmallLabelStyle"),
                VerticalOptions = LayoutOptions.CenterAndExpand,
                VerticalTextAlignment = TextAlignment.Center,
                FormattedText = new FormattedString
                {
                    Spans =
                    {
                        new Span { Text = AppResources.Card_Status_Text_Title },
                        visaStatusSpan
                    }
                }
            };
            Grid.SetRow(visaStatusLabel, 3);
            visaGrid.Children.Add(visaStatusLabel);

            var rewardTermsLabel = new Label
            {
                Style = GetStaticResource<Style>("SmallLabelStyle"),
                VerticalOptions = LayoutOptions.CenterAndExpand,
                VerticalTextAlignment = TextAlignment.Center
            };
            Grid.SetRow(rewardTermsLabel, 4);
            rewardTermsLabel.SetBinding(Label.TextProperty, "RewardTerms");
            visaGrid.Children.Add(rewardTermsLabel);

            var rewardTermsButton = new Button
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Text = AppResources.Reward_Terms,
                Style = GetStaticResource<Style>("DynamicLinkButtonStyle"),
                MinimumHeightRequest = 48d
            };
            Grid.SetRow(rewardTermsButton, 5);
            rewardTermsButton.SetBinding(IsVisibleProperty, new Binding("RewardTerms", converter: new DataVisibilityConverter()));
            rewardTermsButton.SetBinding(Button.CommandProperty, "ItemDetailsCommand");
            visaGrid.Children.Add(rewardTermsButton);

            visabarcodeContainer.Children.Add(visaGrid);
            cardLayout.Children.Add(visabarcodeContainer);

            var activateButton = new Button
            {
                AutomationId = AppResources.Activate_Card,
                Text = AppResources.Activate_Card,
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetRow(activateButton, 3);
            AutomationProperties.SetHelpText(activateButton, AppResources.Activate_Card);
            AutomationProperties.SetName(activateButton, AppResources.Activate_Card);
            activateButton.SetBinding(Button.CommandProperty, "CardActivationCommand");
            activateButton.SetBinding(IsVisibleProperty, "Model.NeedsActivation");
            activateButton.SetDynamicResource(StyleProperty, "PrimaryButtonStyle");
            activateButton.SetBinding(IsEnabledProperty, "IsConnected");
            cardLayout.Children.Add(activateButton);

            var viewCardButton = new Button
            {
                AutomationId = AppResources.View_Card,
                Text = AppResources.View_Card,
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetRow(viewCardButton, 3);
            AutomationProperties.SetHelpText(viewCardButton, AppResources.View_Card);
            AutomationProperties.SetName(viewCardButton, AppResources.View_Card);
            viewCardButton.SetBinding(Button.CommandProperty, "ViewFullCardInformationCommand");
            viewCardButton.SetBinding(IsVisibleProperty, "IsVisaControlVisible");
            viewCardButton.SetBinding(IsEnabledProperty, "IsConnected");
            viewCardButton.SetDynamicResource(StyleProperty, "PrimaryButtonStyle");
            cardLayout.Children.Add(viewCardButton);

            var unfreezeButton = new Button
            {
                AutomationId = AppResources.Unfreeze_Card,
                Text = AppResources.Unfreeze_Card,
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetRow(unfreezeButton, 3);
            AutomationProperties.SetHelpText(unfreezeButton, AppResources.Unfreeze_Card);
            AutomationProperties.SetName(unfreezeButton, AppResources.Unfreeze_Card);
            unfreezeButton.SetBinding(Button.CommandProperty, "UnfreezeCardCommand");
            unfreezeButton.SetBinding(IsVisibleProperty, "IsFrozen");
            unfreezeButton.SetBinding(IsEnabledProperty, "IsConnected");
            unfreezeButton.SetDynamicResource(StyleProperty, "PrimaryButtonStyle");
            cardLayout.Children.Add(unfreezeButton);

            detailGrid.Children.Add(cardLayout);
            contentLayout.Children.Add(detailGrid);

            var walletButton = new WalletButton
            {
                Margin = new Thickness(16d, 0d, 16d, 0d)
            };
            walletButton.SetBinding(Button.CommandProperty, "AddToWalletCommand");
            walletButton.SetBinding(IsVisibleProperty, "ShouldShowiOSWallet");
            contentLayout.Children.Add(walletButton);

            var googleWalletButton = new ImageButton
            {
                Source = "save_to_google_pay",
                BackgroundColor = Color.Transparent,
                HeightRequest = 50d,
                Margin = new Thickness(16d, 0d, 16d, 16d)
            };
            googleWalletButton.SetBinding(ImageButton.CommandProperty, "AddToGoogleWalletCommand");
            googleWalletButton.SetBinding(IsVisibleProperty, "ShouldShowAndroidWallet");
            contentLayout.Children.Add(googleWalletButton);

            scrollView.Content = contentLayout;
            rootLayout.Children.Add(scrollView);
            Content = rootLayout;
        }

        private static T GetStaticResource<T>(string key)
        {
            object value = null;
            Application.Current?.Resources?.TryGetValue(key, out value);
            // A missing key, no current Application, or a value of another type gives default(T),
            // such as a zero Thickness or a zero size.
            return value is T resource ? resource : default(T);
        }
    }
}
