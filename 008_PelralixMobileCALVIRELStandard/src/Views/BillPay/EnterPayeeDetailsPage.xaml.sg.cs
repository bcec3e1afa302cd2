/*
 * Builds the payee-details form in code: framed entries bound to view-model paths, each followed
 * by a bound error label, then a state tap target, a rent checkbox, attestation text and
 * Next/Cancel buttons inside a scroll view.
 */
#pragma warning disable CS1591
using CommunityToolkit.Maui.Behaviors;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Pelralix.Mobile.CALVIREL.Standard.Behaviors;
using Pelralix.Mobile.CALVIREL.Standard.Converters;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.BillPay
{
    public partial class EnterPayeeDetailsPage : BaseContentPage
    {
        /// <summary>
        /// Assigns the three named fields before anything else so the helpers and the rent trigger
        /// can use them; the company-name and both account-number entries are disabled whenever
        /// IsEditing is true.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.MemberNotNull(nameof(CompanyNameEntry))]
        [global::System.Diagnostics.CodeAnalysis.MemberNotNull(nameof(CompanyNickNameEntry))]
        [global::System.Diagnostics.CodeAnalysis.MemberNotNull(nameof(IsRentCheckbox))]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Maui.Controls.SourceGen", "1.0.0.0")]
        private void InitializeComponent()
        {
            CompanyNameEntry = new Entry();
            CompanyNickNameEntry = new Entry();
            IsRentCheckbox = new CheckBox();

            Label CreateErrorLabel(string text, string visiblePath)
            {
                var label = new Label { Margin = new Thickness(0d) };
                label.SetValue(AutomationProperties.IsInAccessibleTreeProperty, false);
                label.SetBinding(VisualElement.IsVisibleProperty, visiblePath);
                label.SetDynamicResource(VisualElement.StyleProperty, "MicroLabelStyle");
                label.Text = text;
                label.SetDynamicResource(Label.TextColorProperty, "ErrorColor");
                return label;
            }

            Border CreateFramedEntry(Entry entry, string automationName, string placeholder, Keyboard keyboard, int maxLength, string textPath)
            {
                var border = new Border();
                border.SetDynamicResource(VisualElement.BackgroundColorProperty, "DisabledBackgroundColor");
                border.SetDynamicResource(VisualElement.StyleProperty, "FramedEntryStyle");
                entry.SetValue(AutomationProperties.NameProperty, automationName);
                entry.SetDynamicResource(VisualElement.BackgroundColorProperty, "DisabledBackgroundColor");
                entry.HorizontalOptions = LayoutOptions.Fill;
                entry.Keyboard = keyboard;
                entry.MaxLength = maxLength;
                entry.Placeholder = placeholder;
                entry.SetDynamicResource(Entry.PlaceholderColorProperty, "DefaultTextColor");
                entry.ReturnType = ReturnType.Done;
                entry.SetBinding(Entry.TextProperty, textPath);
                entry.VerticalOptions = LayoutOptions.Fill;
                border.Content = entry;
                return border;
            }

            this.SetBinding(Page.TitleProperty, "Title");
            Shell.SetTitleView(this, new global::Pelralix.Mobile.CALVIREL.Standard.Controls.CustomNavigationView());
            Shell.SetBackButtonBehavior(this, new BackButtonBehavior { IconOverride = ImageSource.FromFile("chevron_left") });

            var scrollView = new ScrollView
            {
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Fill
            };
            scrollView.Scrolled += ScrollView_Scrolled;

            var backgroundLayout = new StackLayout
            {
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Fill
            };
            backgroundLayout.SetDynamicResource(VisualElement.BackgroundColorProperty, "EmptyOfferBackGroundColor");

            var pageLayout = new StackLayout
            {
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Fill
            };
            pageLayout.SetDynamicResource(View.MarginProperty, "LeftRightMargin");

            var titleLabel = new Label
            {
                HorizontalOptions = LayoutOptions.Fill,
                VerticalTextAlignment = TextAlignment.Center,
                VerticalOptions = LayoutOptions.Start
            };
            titleLabel.SetDynamicResource(View.MarginProperty, "PageMargin");
            titleLabel.SetDynamicResource(VisualElement.StyleProperty, "PageTitle");
            titleLabel.SetBinding(Label.TextProperty, "PageTitle");
            pageLayout.Children.Add(titleLabel);

            var subTitleLabel = new Label
            {
                HorizontalOptions = LayoutOptions.Fill,
                VerticalTextAlignment = TextAlignment.Center,
                VerticalOptions = LayoutOptions.Start,
                Text = AppResources.Payee_information
            };
            subTitleLabel.SetDynamicResource(View.MarginProperty, "PageMargin");
            subTitleLabel.SetDynamicResource(VisualElement.StyleProperty, "PageSubTitle");
            pageLayout.Children.Add(subTitleLabel);

            var descriptionLabel = new Label
            {
                HorizontalOptions = LayoutOptions.Fill,
                VerticalTextAlignment = TextAlignment.Center,
                VerticalOptions = LayoutOptions.Start,
                FontSize = Device.GetNamedSize(NamedSize.Body, typeof(Label))
            };
            descriptionLabel.SetDynamicResource(View.MarginProperty, "LeftContentMargin");
            descriptionLabel.SetBinding(Label.TextProperty, "Description");
            pageLayout.Children.Add(descriptionLabel);

            var fieldsLayout = new StackLayout();

            var companyNameBorder = CreateFramedEntry(CompanyNameEntry, AppResources.BillPay_EnterPayeeDetails_CompanyName, AppResources.BillPay_EnterPayeeDetails_CompanyName, Keyboard.Default, 35, "CompanyName.Value");
            CompanyNameEntry.SetBinding(VisualElement.IsEnabledProperty, new Binding("IsEditing", converter: new InverseBoolConverter()));
            CompanyNameEntry.Unfocused += Name_Unfocused;
            CompanyNameEntry.Behaviors.Add(new CarriageReturnBehavior());
            fieldsLayout.Children.Add(companyNameBorder);
            fieldsLayout.Children.Add(CreateErrorLabel(AppResources.BillPay_EnterPayeeDetails_CompanyName_ErrorMessage, "ShowCompanyNameErrorMessage"));

            var accountNumberEntry = new Entry();
            var accountNumberBorder = CreateFramedEntry(accountNumberEntry, AppResources.BillPay_EnterPayeeDetails_AccountNumber, AppResources.BillPay_EnterPayeeDetails_AccountNumber, Keyboard.Default, 35, "VerifyAccountNumber.FirstValue.Value");
            accountNumberEntry.SetBinding(VisualElement.IsEnabledProperty, new Binding("IsEditing", converter: new InverseBoolConverter()));
            accountNumberEntry.Unfocused += AccountNumber_Unfocused;
            accountNumberEntry.TextChanged += AccountNumber_TextChanged;
            accountNumberEntry.Behaviors.Add(new CarriageReturnBehavior());
            fieldsLayout.Children.Add(accountNumberBorder);
            fieldsLayout.Children.Add(CreateErrorLabel(AppResources.BillPay_EnterPayeeDetails_AccountNumber_ErrorMessage, "ShowAccountNumberErrorMessage"));

            var verifyAccountNumberEntry = new Entry();
            var verifyAccountNumberBorder = CreateFramedEntry(verifyAccountNumberEntry, AppResources.BillPay_EnterPayeeDetails_AccountNumber, AppResources.Verify_Account_Number_Placeholder, Keyboard.Default, 35, "VerifyAccountNumber.SecondValue.Value");
            verifyAccountNumberEntry.SetBinding(VisualElement.IsEnabledProperty, new Binding("IsEditing", converter: new InverseBoolConverter()));
            verifyAccountNumberEntry.Unfocused += VerifyAccountNumber_Unfocused;
            verifyAccountNumberEntry.TextChanged += VerifyAccountNumber_TextChanged;
            verifyAccountNumberEntry.Behaviors.Add(new CarriageReturnBehavior());
            fieldsLayout.Children.Add(verifyAccountNumberBorder);
            fieldsLayout.Children.Add(CreateErrorLabel(AppResources.BillPay_EnterPayeeDetails_AccountNumber_ErrorMessage, "ShowVerifyAccountNumberMessage"));

            var addressOneEntry = new Entry();
            var addressOneBorder = CreateFramedEntry(addressOneEntry, AppResources.BillPay_EnterPayeeDetails_AddressOne, AppResources.BillPay_EnterPayeeDetails_AddressOne, Keyboard.Text, 35, "AddressOne.Value");
            addressOneEntry.Unfocused += AddressOne_Unfocused;
            addressOneEntry.Behaviors.Add(new CarriageReturnBehavior());
            fieldsLayout.Children.Add(addressOneBorder);
            fieldsLayout.Children.Add(CreateErrorLabel(AppResources.BillPay_EnterPayeeDetails_AddressOne_ErrorMessage, "ShowAddressOneErrorMessage"));

            var addressTwoEntry = new Entry();
            var addressTwoBorder = CreateFramedEntry(addressTwoEntry, AppResources.BillPay_EnterPayeeDetails_AddressTwo, AppResources.BillPay_EnterPayeeDetails_AddressTwo, Keyboard.Text, 34, "AddressTwo.Value");
            addressTwoEntry.Unfocused += AddressTwo_Unfocused;
            addressTwoEntry.Behaviors.Add(new CarriageReturnBehavior());
            fieldsLayout.Children.Add(addressTwoBorder);
            fieldsLayout.Children.Add(CreateErrorLabel(AppResources.BillPay_EnterPayeeDetails_AddressOne_ErrorMessage, "ShowAddressTwoMessage"));

            var cityEntry = new Entry();
            var cityBorder = CreateFramedEntry(cityEntry, AppResources.BillPay_EnterPayeeDetails_City, AppResources.BillPay_EnterPayeeDetails_City, Keyboard.Text, 35, "City.Value");
            cityEntry.Unfocused += City_Unfocused;
            cityEntry.Behaviors.Add(new CarriageReturnBehavior());
            fieldsLayout.Children.Add(cityBorder);
            fieldsLayout.Children.Add(CreateErrorLabel(AppResources.BillPay_EnterPayeeDetails_City_ErrorMessage, "ShowCityErrorMessage"));

            var zipCodeEntry = new Entry();
            var zipCodeBorder = CreateFramedEntry(zipCodeEntry, AppResources.BillPay_EnterPayeeDetails_ZipCode, AppResources.BillPay_EnterPayeeDetails_ZipCode, Keyboard.Numeric, 10, "ZipCode.Value");
            zipCodeEntry.Unfocused += ZipCode_Unfocused;
            zipCodeEntry.Behaviors.Add(new MaskedBehavior { Mask = "XXXXX-XXXX" });
            zipCodeEntry.Behaviors.Add(new CarriageReturnBehavior());
            fieldsLayout.Children.Add(zipCodeBorder);
            fieldsLayout.Children.Add(CreateErrorLabel(AppResources.BillPay_EnterPayeeDetails_ZipCode_ErrorMessage, "ShowZipCodeErrorMessage"));

            var stateBorder = new Border();
            stateBorder.SetDynamicResource(Border.StrokeProperty, "BorderColor");
            stateBorder.SetDynamicResource(VisualElement.BackgroundColorProperty, "DisabledBackgroundColor");
            stateBorder.SetDynamicResource(VisualElement.StyleProperty, "FramedEntryStyle");
            var stateTapGesture = new TapGestureRecognizer();
            stateTapGesture.SetBinding(TapGestureRecognizer.CommandProperty, "ShowStatesCommand");
            stateBorder.GestureRecognizers.Add(stateTapGesture);

            var stateLayout = new StackLayout
            {
                HorizontalOptions = LayoutOptions.Start,
                Margin = new Thickness(18d, 0d),
                VerticalOptions = LayoutOptions.Center,
                Orientation = StackOrientation.Vertical
            };
            stateLayout.Children.Add(new Label
            {
                Text = AppResources.BillPay_EnterPayeeDetails_State,
                VerticalOptions = LayoutOptions.Center
            });

            var stateValueLayout = new StackLayout
            {
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Center,
                Orientation = StackOrientation.Horizontal
            };
            var stateValueLabel = new Label { VerticalOptions = LayoutOptions.Center };
            stateValueLabel.SetBinding(Label.TextProperty, "State.Value");
            stateValueLabel.SetDynamicResource(Label.FontFamilyProperty, "Bold");
            stateValueLayout.Children.Add(stateValueLabel);

            var chevronImage = new Image
            {
                Source = ImageSource.FromFile("chevron_down_white"),
                HorizontalOptions = LayoutOptions.End
            };
            chevronImage.SetValue(IconTintColorBehavior.TintColorProperty, Colors.Black);
            chevronImage.SetDynamicResource(View.MarginProperty, "LeftContentMargin");
            stateValueLayout.Children.Add(chevronImage);

            stateLayout.Children.Add(stateValueLayout);
            stateBorder.Content = stateLayout;
            fieldsLayout.Children.Add(stateBorder);
            fieldsLayout.Children.Add(CreateErrorLabel(AppResources.BillPay_EnterPayeeDetails_State_ErrorMessage, "ShowStateErrorMessage"));

            var companyNicknameBorder = CreateFramedEntry(CompanyNickNameEntry, AppResources.BillPay_EnterPayeeDetails_CompanyNickname, AppResources.BillPay_EnterPayeeDetails_CompanyNickname, Keyboard.Default, 150, "CompanyNickname");
            CompanyNickNameEntry.Behaviors.Add(new CarriageReturnBehavior());
            fieldsLayout.Children.Add(companyNicknameBorder);

            var rentLayout = new StackLayout { Orientation = StackOrientation.Horizontal };
            rentLayout.SetBinding(VisualElement.IsVisibleProperty, "ShowRentCheckbox");
            IsRentCheckbox.SetBinding(CheckBox.IsCheckedProperty, "IsRent");
            rentLayout.Children.Add(IsRentCheckbox);

            var rentLabel = new Label
            {
                Margin = new Thickness(20d),
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Start,
                FontSize = Device.GetNamedSize(NamedSize.Body, typeof(Label)),
                Text = AppResources.BillPay_EnterPayeeDetails_RentCheckbox
            };
            var rentTrigger = new DataTrigger(typeof(Label))
            {
                Binding = new Binding("IsChecked", source: IsRentCheckbox)
            };
            rentLabel.Triggers.Add(rentTrigger);
            rentLayout.Children.Add(rentLabel);
            fieldsLayout.Children.Add(rentLayout);

            var attestationLabel = new Label
            {
                Margin = new Thickness(20d),
                HorizontalOptions = LayoutOptions.Fill,
                VerticalTextAlignment = TextAlignment.Center,
                VerticalOptions = LayoutOptions.Start,
                FontSize = Device.GetNamedSize(NamedSize.Body, typeof(Label))
            };
            attestationLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("ServiceAddressRequired", converter: new InverseBoolConverter()));
            attestationLabel.SetBinding(Label.TextProperty, "Attestation");
            fieldsLayout.Children.Add(attestationLabel);

            pageLayout.Children.Add(fieldsLayout);

            var buttonsLayout = new StackLayout
            {
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Fill
            };

            var nextButton = new Button
            {
                Text = AppResources.Next,
                VerticalOptions = LayoutOptions.Center
            };
            nextButton.SetDynamicResource(View.MarginProperty, "LeftRightLargeMargin");
            nextButton.SetValue(AutomationProperties.NameProperty, AppResources.Next);
            nextButton.SetBinding(Button.CommandProperty, "NextCommand");
            nextButton.SetDynamicResource(VisualElement.StyleProperty, "PrimaryButtonStyle");
            nextButton.SetBinding(VisualElement.IsEnabledProperty, "CanContinue");
            buttonsLayout.Children.Add(nextButton);

            var cancelButton = new Button
            {
                Text = AppResources.Cancel,
                VerticalOptions = LayoutOptions.Center
            };
            cancelButton.SetDynamicResource(View.MarginProperty, "LeftRightLargeMargin");
            cancelButton.SetValue(AutomationProperties.NameProperty, AccessibilityResources.Cancel);
            cancelButton.Clicked += Cancel_Clicked;
            cancelButton.SetDynamicResource(VisualElement.StyleProperty, "SecondaryButtonStyle");
            buttonsLayout.Children.Add(cancelButton);

            pageLayout.Children.Add(buttonsLayout);
            backgroundLayout.Children.Add(pageLayout);
            scrollView.Content = backgroundLayout;
            this.SetValue(ContentPage.ContentProperty, scrollView);
        }
    }
}
#pragma warning restore CS1591
