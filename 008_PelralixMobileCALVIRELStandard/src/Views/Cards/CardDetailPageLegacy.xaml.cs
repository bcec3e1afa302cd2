/*
 * Builds the card detail page in code; the view model's IsVisaControlVisible flag switches between
 * the barcode layout and the Visa layout.
 */
using System;
using Pelralix.Mobile.CALVIREL.Standard.Controls;
using Pelralix.Mobile.CALVIREL.Standard.Converters;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Cards;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Forms;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Cards
{
    public partial class CardDetailPageLegacy : BaseContentPage
    {
        /// <summary>
        /// The whole layout is hidden while IsBusy is true.
        /// </summary>
        private void InitializeComponent()
        {
            BindingContext = new CardDetailLegacyViewModel();

            CustomNavigationView = new CustomNavigationView();
            Shell.SetTitleView(this, CustomNavigationView);

            var backButtonBehavior = new BackButtonBehavior
            {
                IconOverride = ImageSource.FromFile("chevron_left"),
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
            rootLayout.SetBinding(VisualElement.IsVisibleProperty, "IsBusy", converter: new InverseBoolConverter());

            var scrollView = new ScrollView
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Orientation = ScrollOrientation.Vertical,
                VerticalOptions = LayoutOptions.FillAndExpand,
                VerticalScrollBarVisibility = ScrollBarVisibility.Default
            };

            var scrollContent = new StackLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.StartAndExpand
            };

            var titleContainer = new StackLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.StartAndExpand
            };
            var titleLabel = new Label
            {
                HorizontalOptions = LayoutOptions.StartAndExpand,
                Style = (Style)Application.Current.Resources["DetailTitleLabelStyle"],
                VerticalOptions = LayoutOptions.Start
            };
            titleLabel.SetBinding(Label.TextProperty, "Title");
            titleContainer.Children.Add(titleLabel);
            scrollContent.Children.Add(titleContainer);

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
                Style = (Style)Application.Current.Resources["BodyTextStyle"]
            };
            Grid.SetRow(bodyLabel, 0);
            bodyLabel.SetBinding(Label.TextProperty, "Body");
            detailGrid.Children.Add(bodyLabel);

            var cardContainer = new StackLayout
            {
                Padding = (Thickness)Application.Current.Resources["PageMargin"],
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Orientation = StackOrientation.Vertical,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            Grid.SetRow(cardContainer, 1);

            var cardFrame = new Frame
            {
                Margin = new Thickness(0),
                Padding = new Thickness(0),
                BackgroundColor = Color.Transparent,
                BorderColor = (Color)Application.Current.Resources["BorderColor"],
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Style = (Style)Application.Current.Resources["RoundedFrame"],
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            var cardImage = new Image
            {
                Margin = (Thickness)Application.Current.Resources["SmallMargin"],
                Aspect = Aspect.AspectFit,
                Scale = 1
            };
            cardImage.SetBinding(AutomationProperties.HelpTextProperty, "Title");
            cardImage.SetBinding(Image.SourceProperty, "Model.ImageUrl");
            cardFrame.Content = cardImage;
            cardContainer.Children.Add(cardFrame);

            S3BarcodeContainer = new StackLayout
            {
                Margin = (Thickness)Application.Current.Resources["SmallMargin"],
                VerticalOptions = LayoutOptions.Start
            };
            S3BarcodeContainer.SetBinding(VisualElement.IsVisibleProperty, "IsVisaControlVisible", converter: new InverseBoolConverter());

            var s3Grid = new Grid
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
                    new RowDefinition { Height = (double)Application.Current.Resources["LargeIconWidth"] },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto }
                }
            };

            Barcode = new Image
            {
                Aspect = Aspect.Fill,
                HeightRequest = (double)Application.Current.Resources["LargeIconWidth"],
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Start
            };
            Grid.SetColumn(Barcode, 0);
            AutomationProperties.SetHelpText(Barcode, AppResources.Card_barcode);
            Barcode.SetBinding(Image.SourceProperty, "BarCode");
            s3Grid.Children.Add(Barcode);

            var s3Logo = new Image
            {
                Aspect = Aspect.AspectFit,
                HeightRequest = (double)Application.Current.Resources["LargeIconWidth"],
                HorizontalOptions = LayoutOptions.EndAndExpand,
                Source = "s3_logo",
                VerticalOptions = LayoutOptions.Start,
                WidthRequest = (double)Application.Current.Resources["LargeIconWidth"]
            };
            Grid.SetRow(s3Logo, 0);
            Grid.SetColumn(s3Logo, 1);
            s3Logo.SetBinding(AutomationProperties.HelpTextProperty, "Model.TypeOfCard");
            s3Grid.Children.Add(s3Logo);

            var cardStatusControl = new StackLayout
            {
                Orientation = StackOrientation.Horizontal
            };
            Grid.SetRow(cardStatusControl, 1);

            var cardStatusSpan = new Span();
            cardStatusSpan.SetBinding(Span.TextProperty, "Status");
            var cardStatusLabel = new Label
            {
                Style = (Style)Application.Current.Resources["SmallLabelStyle"],
                VerticalOptions = LayoutOptions.CenterAndExpand,
                AutomationId = "card-status-label",
                VerticalTextAlignment = TextAlignment.Center,
                FormattedText = new FormattedString
                {
                    Spans =
                    {
                        new Span
                        {
                            Text = AppResources.Card_Status_Text_Title
                        },
                        cardStatusSpan
                    }
                }
            };
            cardStatusLabel.SetBinding(AutomationProperties.HelpTextProperty, "Status");
            cardStatusControl.Children.Add(cardStatusLabel);

            var cardStatusDot = new Image
            {
                Margin = new Thickness(0),
                HeightRequest = (double)Application.Current.Resources["IconWidth"],
                HorizontalOptions = LayoutOptions.Center,
                Source = "dot",
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = (double)Application.Current.Resources["IconWidth"]
            };
            cardStatusDot.SetBinding(IconTintColorEffect.TintColorProperty, "Model.CardStatusColor");
            cardStatusControl.Children.Add(cardStatusDot);
            s3Grid.Children.Add(cardStatusControl);

            var s3CardNumberSpan = new Span();
            s3CardNumberSpan.SetBinding(Span.TextProperty, "FormattedCardNumber");
            var s3CardNumberLabel = new Label
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Style = (Style)Application.Current.Resources["SmallLabelStyle"],
                VerticalOptions = LayoutOptions.CenterAndExpand,
                VerticalTextAlignment = TextAlignment.Center,
                FormattedText = new FormattedString
                {
                    Spans =
                    {
                        new Span
                        {
                            Text = AppResources.Card_CardNumber
                        },
                        new Span
                        {
                            Text = AppResources.Colon
                        },
                        s3CardNumberSpan
                    }
                }
            };
            Grid.SetRow(s3CardNumberLabel, 2);
            Grid.SetColumnSpan(s3CardNumberLabel, 2);
            s3Grid.Children.Add(s3CardNumberLabel);

            var s3SecurityCodeSpan = new Span();
            s3SecurityCodeSpan.SetBinding(Span.TextProperty, "SecurityCode");
            var s3SecurityCodeLabel = new Label
            {
                Style = (Style)Application.Current.Resources["SmallLabelStyle"],
                VerticalOptions = LayoutOptions.CenterAndExpand,
                VerticalTextAlignment = TextAlignment.Center,
                FormattedText = new FormattedString
                {
                    Spans =
                    {
                        new Span
                        {
                            Text = AppResources.Card_SecurityCode
                        },
                        new Span
                        {
                            Text = @": "
                        },
                        s3SecurityCodeSpan
                    }
                }
            };
            Grid.SetRow(s3SecurityCodeLabel, 3);
            s3Grid.Children.Add(s3SecurityCodeLabel);

            S3BarcodeContainer.Children.Add(s3Grid);
            cardContainer.Children.Add(S3BarcodeContainer);

            VisaBarcodeContainer = new StackLayout
            {
                Margin = (Thickness)Application.Current.Resources["SmallMargin"],
                Padding = (Thickness)Application.Current.Resources["SmallMargin"]
            };
            VisaBarcodeContainer.SetBinding(VisualElement.IsVisibleProperty, "IsVisaControlVisible");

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
                Style = (Style)Application.Current.Resources["SmallLabelStyle"],
                VerticalOptions = LayoutOptions.CenterAndExpand,
                VerticalTextAlignment = TextAlignment.Center,
                FormattedText = new FormattedString
                {
                    Spans =
                    {
                        new Span
                        {
                            Text = AppResources.Card_CardNumber
                        },
                        new Span
                        {
                            Text = AppResources.Colon
                        },
                        visaCardNumberSpan
                    }
                }
            };
            Grid.SetRow(visaCardNumberLabel, 0);
            visaGrid.Children.Add(visaCardNumberLabel);

            var expirationSpan = new Span();
            expirationSpan.SetBinding(Span.TextProperty, "Model.ExpirationDate", stringFormat: "{0:MM/yy}");
            var expirationLabel = new Label
            {
                Style = (Style)Application.Current.Resources["SmallLabelStyle"],
                VerticalOptions = LayoutOptions.CenterAndExpand,
                VerticalTextAlignment = TextAlignment.Center,
                FormattedText = new FormattedString
                {
                    Spans =
                    {
                        new Span
                        {
                            Text = AppResources.Expires
                        },
                        new Span
                        {
                            Text = @": "
                        },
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
                Style = (Style)Application.Current.Resources["SmallLabelStyle"],
                VerticalOptions = LayoutOptions.CenterAndExpand,
                VerticalTextAlignment = TextAlignment.Center,
                FormattedText = new FormattedString
                {
                    Spans =
                    {
                        new Span
                        {
                            Text = AppResources.CVV
                        },
                        new Span
                        {
                            Text = @": "
                        },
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
                Style = (Style)Application.Current.Resources["SmallLabelStyle"],
                VerticalOptions = LayoutOptions.CenterAndExpand,
                VerticalTextAlignment = TextAlignment.Center,
                FormattedText = new FormattedString
                {
                    Spans =
                    {
                        new Span
                        {
                            Text = AppResources.Card_Status_Text_Title
                        },
                        visaStatusSpan
                    }
                }
            };
            Grid.SetRow(visaStatusLabel, 3);
            visaGrid.Children.Add(visaStatusLabel);

            var rewardTermsLabel = new Label
            {
                Style = (Style)Application.Current.Resources["SmallLabelStyle"],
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
                Style = (Style)Application.Current.Resources["DynamicLinkButtonStyle"],
                MinimumHeightRequest = 48
            };
            Grid.SetRow(rewardTermsButton, 5);
            rewardTermsButton.SetBinding(VisualElement.IsVisibleProperty, "RewardTerms", converter: new DataVisibilityConverter());
            rewardTermsButton.SetBinding(Button.CommandProperty, "ItemDetailsCommand");
            visaGrid.Children.Add(rewardTermsButton);

            VisaBarcodeContainer.Children.Add(visaGrid);
            cardContainer.Children.Add(VisaBarcodeContainer);

            var activateCardButton = new Button
            {
                AutomationId = AppResources.Activate_Card,
                Text = AppResources.Activate_Card,
                VerticalOptions = LayoutOptions.Center
            };
            AutomationProperties.SetHelpText(activateCardButton, AppResources.Activate_Card);
            AutomationProperties.SetName(activateCardButton, AppResources.Activate_Card);
            activateCardButton.SetBinding(Button.CommandProperty, "CardActivationCommand");
            activateCardButton.SetBinding(VisualElement.IsVisibleProperty, "Model.NeedsActivation");
            activateCardButton.SetDynamicResource(VisualElement.StyleProperty, "PrimaryButtonStyle");
            activateCardButton.SetBinding(VisualElement.IsEnabledProperty, "IsConnected");
            cardContainer.Children.Add(activateCardButton);

            var viewCardButton = new Button
            {
                AutomationId = AppResources.View_Card,
                Text = AppResources.View_Card,
                VerticalOptions = LayoutOptions.Center
            };
            AutomationProperties.SetHelpText(viewCardButton, AppResources.View_Card);
            AutomationProperties.SetName(viewCardButton, AppResources.View_Card);
            viewCardButton.SetBinding(Button.CommandProperty, "ViewFullCardInformationCommand");
            viewCardButton.SetBinding(VisualElement.IsVisibleProperty, "IsVisaControlVisible");
            viewCardButton.SetBinding(VisualElement.IsEnabledProperty, "IsConnected");
            viewCardButton.SetDynamicResource(VisualElement.StyleProperty, "PrimaryButtonStyle");
            cardContainer.Children.Add(viewCardButton);

            var unfreezeCardButton = new Button
            {
                AutomationId = AppResources.Unfreeze_Card,
                Text = AppResources.Unfreeze_Card,
                VerticalOptions = LayoutOptions.Center
            };
            AutomationProperties.SetHelpText(unfreezeCardButton, AppResources.Unfreeze_Card);
            AutomationProperties.SetName(unfreezeCardButton, AppResources.Unfreeze_Card);
            unfreezeCardButton.SetBinding(Button.CommandProperty, "UnfreezeCardCommand");
            unfreezeCardButton.SetBinding(VisualElement.IsVisibleProperty, "IsFrozen");
            unfreezeCardButton.SetBinding(VisualElement.IsEnabledProperty, "IsConnected");
            unfreezeCardButton.SetDynamicResource(VisualElement.StyleProperty, "PrimaryButtonStyle");
            cardContainer.Children.Add(unfreezeCardButton);

            detailGrid.Children.Add(cardContainer);
            scrollContent.Children.Add(detailGrid);

            var iosWalletBtn = new WalletButton
            {
                Margin = new Thickness(16, 0, 16, 0)
            };
            iosWalletBtn.SetBinding(Button.CommandProperty, "AddToWalletCommand");
            iosWalletBtn.SetBinding(VisualElement.IsVisibleProperty, "ShouldShowiOsWallet");
            scrollContent.Children.Add(iosWalletBtn);

            var androidWalletBtn = new ImageButton
            {
                Source = "save_to_google_pay",
                BackgroundColor = Color.Transparent,
                HeightRequest = 50,
                Margin = new Thickness(16, 0, 16, 16)
            };
            androidWalletBtn.SetBinding(ImageButton.CommandProperty, "AddToGoogleWalletCommand");
            androidWalletBtn.SetBinding(VisualElement.IsVisibleProperty, "ShouldShowAndroidWallet");
            scrollContent.Children.Add(androidWalletBtn);

            scrollView.Content = scrollContent;
            rootLayout.Children.Add(scrollView);
            Content = rootLayout;
        }
    }
}
