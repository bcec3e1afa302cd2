/*
 * Builds the card information form in code and keeps the view model's CanContinue in step with it.
 * After the tree is built, every validation behavior and every element is watched, and any change
 * of a validator's IsValid or an element's IsVisible recomputes AllFieldsValid, which a
 * one-way-to-source binding writes to CanContinue. Fields that are hidden, directly or through a
 * hidden ancestor, do not count, so the address fields stop mattering once the shipping address is
 * used.
 */
using System.Collections.Generic;
using System.Linq;
using CommunityToolkit.Maui.Behaviors;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Pelralix.Mobile.CALVIREL.Standard.Behaviors;
using Pelralix.Mobile.CALVIREL.Standard.Controls;
using Pelralix.Mobile.CALVIREL.Standard.Converters;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.PaymentInfo;

public partial class AdditionalTenderView : BaseContentPage
{
    private CheckBox CheckBox;

    /// <summary>
    /// Holds true until the first IsValid or IsVisible change triggers a recomputation.
    /// </summary>
    private static readonly BindableProperty AllFieldsValidProperty =
        BindableProperty.Create("AllFieldsValid", typeof(bool), typeof(AdditionalTenderView), true);

    /// <summary>
    /// Builds the page in code on a 14-row, two-column grid. Rows 5 and 10 each hold two half-width
    /// fields side by side.
    /// </summary>
    private void InitializeComponent()
    {
        var errorEntryStyle = new Style(typeof(Entry));
        errorEntryStyle.Setters.Add(new Setter { Property = Entry.TextColorProperty, Value = Colors.Red });
        Resources = new ResourceDictionary { { "ErrorEntryStyle", errorEntryStyle } };

        Shell.SetPresentationMode(this, PresentationMode.Modal);

        var inverseBool = new InverseBoolConverter();

        var scrollView = new ScrollView
        {
            VerticalOptions = LayoutOptions.Start,
            VerticalScrollBarVisibility = ScrollBarVisibility.Default
        };

        var grid = new Grid
        {
            ColumnDefinitions = new ColumnDefinitionCollection(
                new ColumnDefinition(GridLength.Star),
                new ColumnDefinition(GridLength.Star))
        };
        grid.SetDynamicResource(View.MarginProperty, "PageMargin");
        for (var i = 0; i < 14; i++)
        {
            grid.RowDefinitions.Add(new RowDefinition(GridLength.Auto));
        }

        // Close button
        var closeButton = new ImageButton
        {
            Source = "close_white",
            BackgroundColor = Colors.Transparent,
            HorizontalOptions = LayoutOptions.End,
            WidthRequest = 28d
        };
        closeButton.SetBinding(ImageButton.CommandProperty, new Binding("CloseCommand"));
        closeButton.SetDynamicResource(IconTintColorBehavior.TintColorProperty, "CloseColor");
        SemanticProperties.SetDescription(closeButton, AppResources.Close);
        Grid.SetRow(closeButton, 0);
        Grid.SetColumn(closeButton, 1);
        grid.Add(closeButton);

        // Title
        var titleLabel = new Label { Text = AppResources.Card_Information };
        titleLabel.SetDynamicResource(Label.TextColorProperty, "PrimaryColor");
        titleLabel.SetDynamicResource(VisualElement.StyleProperty, "PageTitle");
        Grid.SetColumn(titleLabel, 0);
        Grid.SetRow(titleLabel, 1);
        Grid.SetColumnSpan(titleLabel, 2);
        grid.Add(titleLabel);

        // First name
        var firstNameBorder = CreateFramedBorder(0, 2, 2);
        var firstNameEntry = new EntryEx
        {
            Placeholder = AppResources.Label_FirstName_Required,
            BackgroundColor = Colors.Transparent,
            ReturnType = ReturnType.Next,
            Keyboard = Keyboard.Plain
        };
        firstNameEntry.SetBinding(Entry.TextProperty, new Binding("Model.CardInfo.FirstName"));
        firstNameEntry.Behaviors.Add(CreateLengthValidation(2, 40, errorEntryStyle));
        firstNameBorder.Content = firstNameEntry;
        grid.Add(firstNameBorder);

        // Last name
        var lastNameBorder = CreateFramedBorder(0, 3, 2);
        var lastNameEntry = new EntryEx
        {
            Placeholder = AppResources.Label_LastName_Required,
            BackgroundColor = Colors.Transparent,
            ReturnType = ReturnType.Next,
            Keyboard = Keyboard.Plain
        };
        lastNameEntry.SetBinding(Entry.TextProperty, new Binding("Model.CardInfo.LastName"));
        lastNameEntry.Behaviors.Add(CreateLengthValidation(2, 40, errorEntryStyle));
        lastNameBorder.Content = lastNameEntry;
        grid.Add(lastNameBorder);

        // Card number
        var cardNumberBorder = CreateFramedBorder(0, 4, 2);
        var cardNumberGrid = new Grid
        {
            ColumnDefinitions = new ColumnDefinitionCollection(
                new ColumnDefinition(new GridLength(8d, GridUnitType.Star)),
                new ColumnDefinition(new GridLength(2d, GridUnitType.Star)))
        };
        var cardNumberEntry = new EntryEx
        {
            Keyboard = Keyboard.Numeric,
            ReturnType = ReturnType.Next,
            MaxLength = 16,
            BackgroundColor = Colors.Transparent,
            Placeholder = AppResources.Card_Number_Required
        };
        cardNumberEntry.SetBinding(Entry.TextProperty, new Binding("Model.CardInfo.CardNumber"));
        Grid.SetColumn(cardNumberEntry, 0);
        var cardNumberValidation = new MultiValidationBehavior
        {
            InvalidStyle = errorEntryStyle,
            Flags = ValidationFlags.ValidateOnValueChanged
        };
        cardNumberValidation.Children.Add(new CharactersValidationBehavior { MinimumLength = 15, MaximumLength = 16 });
        cardNumberValidation.Children.Add(new NumericValidationBehavior());
        cardNumberEntry.Behaviors.Add(cardNumberValidation);
        cardNumberGrid.Add(cardNumberEntry);
        var acceptedCardsImage = new Image
        {
            Source = "accepted_cards",
            HorizontalOptions = LayoutOptions.Start,
            Margin = new Thickness(0d, 0d, 10d, 0d)
        };
        Grid.SetColumn(acceptedCardsImage, 1);
        cardNumberGrid.Add(acceptedCardsImage);
        cardNumberBorder.Content = cardNumberGrid;
        grid.Add(cardNumberBorder);

        // Expiration date
        var expiryBorder = CreateFramedBorder(0, 5);
        var expiryEntry = new EntryEx
        {
            Keyboard = Keyboard.Numeric,
            ReturnType = ReturnType.Next,
            BackgroundColor = Colors.Transparent,
            Placeholder = AppResources.ExpirationDate_Required
        };
        expiryEntry.SetBinding(Entry.TextProperty, new Binding("Model.CardInfo.ExpiryDate"));
        expiryEntry.TextChanged += InputView_OnTextChanged;
        expiryEntry.SetBinding(Entry.TextColorProperty, new Binding("DateErrorColor"));
        var expiryMask = new MaskedBehavior();
        expiryMask.SetValue(MaskedBehavior.InvalidCharacterRegexProperty, "(\\s+|\\,|\\-|\\.)");
        expiryMask.SetValue(MaskedBehavior.MaskProperty, "XX/XXXX");
        expiryEntry.Behaviors.Add(expiryMask);
        var expiryValidation = CreateLengthValidation(7, 7, errorEntryStyle);
        expiryValidation.SetBinding(ValidationBehavior.ForceValidateCommandProperty, new Binding("ValidateExpirationDate"));
        expiryEntry.Behaviors.Add(expiryValidation);
        expiryBorder.Content = expiryEntry;
        grid.Add(expiryBorder);

        // Security code
        var securityCodeBorder = CreateFramedBorder(1, 5);
        var securityCodeEntry = new EntryEx
        {
            Keyboard = Keyboard.Numeric,
            MaxLength = 4,
            ReturnType = ReturnType.Done,
            BackgroundColor = Colors.Transparent,
            Placeholder = AppResources.CVV_Required
        };
        securityCodeEntry.SetBinding(Entry.TextProperty, new Binding("Model.CardInfo.SecurityCode"));
        securityCodeEntry.Behaviors.Add(CreateLengthValidation(3, 4, errorEntryStyle));
        securityCodeBorder.Content = securityCodeEntry;
        grid.Add(securityCodeBorder);

        // Use shipping address
        var shippingAddressLayout = new StackLayout { Orientation = StackOrientation.Horizontal };
        shippingAddressLayout.SetDynamicResource(View.MarginProperty, "LeftRightMargin");
        Grid.SetColumn(shippingAddressLayout, 0);
        Grid.SetRow(shippingAddressLayout, 6);
        Grid.SetColumnSpan(shippingAddressLayout, 2);
        CheckBox = new CheckBox { HorizontalOptions = LayoutOptions.Start };
        CheckBox.SetBinding(CheckBox.IsCheckedProperty, new Binding("UseShippingAddress"));
        shippingAddressLayout.Children.Add(CheckBox);
        shippingAddressLayout.Children.Add(new Label
        {
            Text = AppResources.Use_Shipping_Address,
            VerticalOptions = LayoutOptions.Center
        });
        grid.Add(shippingAddressLayout);

        // Address line one
        var addressOneBorder = CreateFramedBorder(0, 7, 2);
        addressOneBorder.SetBinding(VisualElement.IsVisibleProperty, new Binding("UseShippingAddress", converter: inverseBool));
        var addressOneEntry = new EntryEx
        {
            Keyboard = Keyboard.Plain,
            BackgroundColor = Colors.Transparent,
            Placeholder = AppResources.AdditionalTender_AddressOne
        };
        addressOneEntry.SetBinding(Entry.TextProperty, new Binding("Model.CardInfo.AddressOne"));
        addressOneEntry.Behaviors.Add(CreateLengthValidation(2, 40, errorEntryStyle));
        addressOneBorder.Content = addressOneEntry;
        grid.Add(addressOneBorder);

        // Address line two
        var addressTwoBorder = CreateFramedBorder(0, 8, 2);
        addressTwoBorder.SetBinding(VisualElement.IsVisibleProperty, new Binding("UseShippingAddress", converter: inverseBool));
        var addressTwoEntry = new EntryEx
        {
            Keyboard = Keyboard.Plain,
            BackgroundColor = Colors.Transparent,
            Placeholder = AppResources.AdditionalTender_AddressTwo
        };
        addressTwoEntry.SetBinding(Entry.TextProperty, new Binding("Model.CardInfo.AddressTwo"));
        addressTwoBorder.Content = addressTwoEntry;
        grid.Add(addressTwoBorder);

        // City
        var cityBorder = CreateFramedBorder(0, 9, 2);
        cityBorder.SetBinding(VisualElement.IsVisibleProperty, new Binding("UseShippingAddress", converter: inverseBool));
        var cityEntry = new EntryEx
        {
            Keyboard = Keyboard.Plain,
            BackgroundColor = Colors.Transparent,
            Placeholder = AppResources.AdditionalTender_City
        };
        cityEntry.SetBinding(Entry.TextProperty, new Binding("Model.CardInfo.City"));
        cityEntry.Behaviors.Add(CreateLengthValidation(2, 40, errorEntryStyle));
        cityBorder.Content = cityEntry;
        grid.Add(cityBorder);

        // State
        var stateBorder = CreateFramedBorder(0, 10);
        stateBorder.SetBinding(VisualElement.IsVisibleProperty, new Binding("UseShippingAddress", converter: inverseBool));
        var showStatesTap = new TapGestureRecognizer();
        showStatesTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("ShowStatesCommand"));
        stateBorder.GestureRecognizers.Add(showStatesTap);
        var stateGrid = new Grid
        {
            ColumnDefinitions = new ColumnDefinitionCollection(
                new ColumnDefinition(new GridLength(8d, GridUnitType.Star)),
                new ColumnDefinition(new GridLength(2d, GridUnitType.Star)))
        };
        var stateEntry = new EntryEx
        {
            IsEnabled = false,
            Placeholder = AppResources.AdditionalTender_State,
            BackgroundColor = Colors.Transparent
        };
        stateEntry.SetBinding(Entry.TextProperty, new Binding("Model.CardInfo.State"));
        stateEntry.SetDynamicResource(Entry.PlaceholderColorProperty, "DefaultTextColor");
        Grid.SetColumn(stateEntry, 0);
        stateEntry.Behaviors.Add(CreateLengthValidation(2, 2, errorEntryStyle));
        stateGrid.Add(stateEntry);
        var stateDropDownLabel = new Label
        {
            Text = "\uF0D7",
            HorizontalOptions = LayoutOptions.Start,
            Margin = new Thickness(0d, 0d, 10d, 0d),
            VerticalOptions = LayoutOptions.Center,
            VerticalTextAlignment = TextAlignment.Center
        };
        Grid.SetColumn(stateDropDownLabel, 1);
        stateDropDownLabel.SetDynamicResource(Label.FontFamilyProperty, "FontAwesomeSolid");
        stateGrid.Add(stateDropDownLabel);
        stateBorder.Content = stateGrid;
        grid.Add(stateBorder);

        // Zip code
        var zipBorder = CreateFramedBorder(1, 10);
        zipBorder.SetBinding(VisualElement.IsVisibleProperty, new Binding("UseShippingAddress", converter: inverseBool));
        var zipEntry = new EntryEx
        {
            Keyboard = Keyboard.Numeric,
            BackgroundColor = Colors.Transparent,
            Placeholder = AppResources.AdditionalTender_ZipCode
        };
        zipEntry.SetBinding(Entry.TextProperty, new Binding("Model.CardInfo.Zip"));
        zipEntry.Behaviors.Add(CreateLengthValidation(5, 5, errorEntryStyle));
        zipBorder.Content = zipEntry;
        grid.Add(zipBorder);

        // Separator
        var separator = new BoxView { HeightRequest = 1d };
        Grid.SetColumn(separator, 0);
        Grid.SetColumnSpan(separator, 2);
        Grid.SetRow(separator, 11);
        separator.SetDynamicResource(View.MarginProperty, "LeftRightMargin");
        separator.SetDynamicResource(VisualElement.BackgroundColorProperty, "SeparatorColor");
        grid.Add(separator);

        // Amount
        var amountCaptionLabel = new Label
        {
            VerticalOptions = LayoutOptions.Center,
            HorizontalOptions = LayoutOptions.Start
        };
        Grid.SetColumn(amountCaptionLabel, 0);
        Grid.SetRow(amountCaptionLabel, 12);
        amountCaptionLabel.SetDynamicResource(View.MarginProperty, "LeftRightMargin");
        amountCaptionLabel.SetDynamicResource(VisualElement.StyleProperty, "MediumLabelStyle");
        amountCaptionLabel.SetDynamicResource(Label.TextColorProperty, "DefaultTextColor");
        var amountCaption = new FormattedString();
        amountCaption.Spans.Add(new Span { Text = AppResources.Amount });
        amountCaption.Spans.Add(new Span { Text = AppResources.Colon });
        amountCaptionLabel.FormattedText = amountCaption;
        grid.Add(amountCaptionLabel);

        var amountLabel = new Label
        {
            VerticalOptions = LayoutOptions.Center,
            HorizontalOptions = LayoutOptions.End
        };
        Grid.SetColumn(amountLabel, 1);
        Grid.SetRow(amountLabel, 12);
        amountLabel.SetBinding(Label.TextProperty, new Binding("Model.PaymentInfo.AmountApplied", stringFormat: "{0:c}"));
        amountLabel.SetDynamicResource(View.MarginProperty, "LeftRightMargin");
        amountLabel.SetDynamicResource(VisualElement.StyleProperty, "MediumLabelStyle");
        amountLabel.SetDynamicResource(Label.TextColorProperty, "DefaultTextColor");
        grid.Add(amountLabel);

        // Add payment method
        var addPaymentButton = new Button
        {
            Text = AppResources.Add_Payment_Method,
            VerticalOptions = LayoutOptions.Center
        };
        addPaymentButton.SetDynamicResource(View.MarginProperty, "LeftRightLargeMargin");
        Grid.SetColumn(addPaymentButton, 0);
        Grid.SetColumnSpan(addPaymentButton, 2);
        Grid.SetRow(addPaymentButton, 13);
        AutomationProperties.SetName(addPaymentButton, AppResources.Add_Payment_Method);
        addPaymentButton.SetBinding(Button.CommandProperty, new Binding("NextCommand"));
        addPaymentButton.SetDynamicResource(VisualElement.StyleProperty, "PrimaryButtonStyle");
        grid.Add(addPaymentButton);

        var elements = grid.GetVisualTreeDescendants().OfType<VisualElement>().ToList();
        var validators = elements
            .SelectMany(element => element.Behaviors.OfType<ValidationBehavior>()
                .Select(behavior => (Element: element, Behavior: behavior)))
            .ToList();
        foreach (var validator in validators)
        {
            validator.Behavior.PropertyChanged += (_, e) =>
            {
                if (e.PropertyName == ValidationBehavior.IsValidProperty.PropertyName)
                    UpdateAllFieldsValid(validators);
            };
        }
        foreach (var element in elements)
        {
            element.PropertyChanged += (_, e) =>
            {
                if (e.PropertyName == VisualElement.IsVisibleProperty.PropertyName)
                    UpdateAllFieldsValid(validators);
            };
        }
        SetBinding(AllFieldsValidProperty, new Binding("CanContinue", BindingMode.OneWayToSource));

        scrollView.Content = grid;
        Content = scrollView;
    }

    private void UpdateAllFieldsValid(IEnumerable<(VisualElement Element, ValidationBehavior Behavior)> validators)
    {
        // Example: with UseShippingAddress true the address borders are hidden, so an empty city
        // entry fails its 2 to 40 character check and the result can still be true.
        SetValue(AllFieldsValidProperty, validators.All(v => !IsShown(v.Element) || v.Behavior.IsValid));
    }

    private static bool IsShown(Element element)
    {
        // Walks up Parent links, so an entry inside a hidden border counts as hidden although its
        // own IsVisible stays true.
        for (var current = element; current is not null; current = current.Parent)
        {
            if (current is VisualElement { IsVisible: false })
                return false;
        }
        return true;
    }

    private static Border CreateFramedBorder(int column, int row, int columnSpan = 1)
    {
        var border = new Border();
        border.SetDynamicResource(VisualElement.StyleProperty, "FramedEntryStyle");
        border.SetDynamicResource(View.MarginProperty, "LeftRightMargin");
        Grid.SetColumn(border, column);
        Grid.SetRow(border, row);
        // A span of 1 is the grid default.
        if (columnSpan > 1)
        {
            Grid.SetColumnSpan(border, columnSpan);
        }
        return border;
    }

    private static CharactersValidationBehavior CreateLengthValidation(int minimumLength, int maximumLength, Style invalidStyle)
    {
        var behavior = new CharactersValidationBehavior
        {
            MinimumLength = minimumLength,
            MaximumLength = maximumLength,
            Flags = ValidationFlags.ValidateOnValueChanged,
            InvalidStyle = invalidStyle
        };
        // CanContinue is derived from all shown validators together in InitializeComponent.
        return behavior;
    }
}
