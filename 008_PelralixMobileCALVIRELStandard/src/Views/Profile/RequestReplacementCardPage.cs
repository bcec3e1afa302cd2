/*
 * Builds the page in code: card selection and a read-only address form share one grid cell, shown
 * alternately by CardSelected.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Views.Profile;

using System.Diagnostics.CodeAnalysis;

using Microsoft.Maui;
using Microsoft.Maui.Controls;

using Pelralix.Mobile.CALVIREL.Standard.Converters;

public partial class RequestReplacementCardPage : BaseContentPage
{
    CollectionView CardCollectionView;

    /// <summary>
    /// Always assigns CardCollectionView, as the attribute tells the compiler.
    /// </summary>
    [MemberNotNull("CardCollectionView")]
    private void InitializeComponent()
    {
        var leftRightMargin = (Thickness)Application.Current!.Resources["LeftRightMargin"];

        Border CreateFramedEntry(string label, string textPath)
        {
            var entry = new Entry
            {
                Margin = leftRightMargin,
                HorizontalOptions = LayoutOptions.Fill,
                IsReadOnly = true,
                Placeholder = label,
                VerticalOptions = LayoutOptions.Fill,
            };
            AutomationProperties.SetHelpText(entry, label);
            AutomationProperties.SetName(entry, label);
            entry.SetDynamicResource(VisualElement.BackgroundColorProperty, "DisabledBackgroundColor");
            entry.SetDynamicResource(Entry.PlaceholderColorProperty, "DefaultTextColor");
            entry.SetBinding(Entry.TextProperty, textPath);

            var border = new Border
            {
                VerticalOptions = LayoutOptions.Fill,
                Content = entry,
            };
            border.SetDynamicResource(VisualElement.BackgroundColorProperty, "DisabledBackgroundColor");
            border.SetDynamicResource(VisualElement.StyleProperty, "FramedEntryStyle");
            return border;
        }

        SetValue(Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific.Page.UseSafeAreaProperty, true);
        this.SetBinding(Page.TitleProperty, "Title");

        var backButtonBehavior = new BackButtonBehavior
        {
            IconOverride = ImageSource.FromFile("baseline_menu_white"),
            IsEnabled = true,
        };
        backButtonBehavior.SetBinding(BackButtonBehavior.CommandProperty, "OnBackButtonPressed");
        Shell.SetBackButtonBehavior(this, backButtonBehavior);

        var rootGrid = new Grid
        {
            RowDefinitions =
            {
                new RowDefinition(GridLength.Star),
            },
            VerticalOptions = LayoutOptions.Fill,
        };

        var cardSelectionGrid = new Grid
        {
            RowDefinitions =
            {
                new RowDefinition(GridLength.Star),
                new RowDefinition(GridLength.Star),
                new RowDefinition(GridLength.Star),
                new RowDefinition(new GridLength(7, GridUnitType.Star)),
            },
            RowSpacing = 4,
        };
        Grid.SetRow(cardSelectionGrid, 0);
        cardSelectionGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("CardSelected", converter: new InverseBoolConverter()));

        var selectCardTitle = new Label
        {
            Text = AppResources.Select_Card,
            AutomationId = AppResources.Select_Card,
            HorizontalOptions = LayoutOptions.Fill,
        };
        Grid.SetRow(selectCardTitle, 0);
        selectCardTitle.SetDynamicResource(View.MarginProperty, "MediumTopMargin");
        selectCardTitle.SetDynamicResource(VisualElement.StyleProperty, "PageTitle");
        cardSelectionGrid.Children.Add(selectCardTitle);

        var barCodeView = new WebView
        {
            MinimumHeightRequest = 200,
            HorizontalOptions = LayoutOptions.Fill,
            HeightRequest = 200,
        };
        Grid.SetRow(barCodeView, 1);
        barCodeView.SetBinding(WebView.SourceProperty, "BarCodeSource");
        barCodeView.SetBinding(VisualElement.IsVisibleProperty, "IsCardControlVisible");
        cardSelectionGrid.Children.Add(barCodeView);

        var selectCardLabel = new Label
        {
            Text = AppResources.ReplaceCard_SelectCard,
            AutomationId = AppResources.ReplaceCard_SelectCard,
            HorizontalOptions = LayoutOptions.Fill,
            HorizontalTextAlignment = TextAlignment.Center,
            VerticalOptions = LayoutOptions.Start,
        };
        Grid.SetRow(selectCardLabel, 2);
        selectCardLabel.SetDynamicResource(View.MarginProperty, "LeftRightMargin");
        selectCardLabel.SetDynamicResource(VisualElement.StyleProperty, "SmallLabelStyle");
        selectCardLabel.SetDynamicResource(Label.TextColorProperty, "BodyTextColor");
        cardSelectionGrid.Children.Add(selectCardLabel);

        CardCollectionView = new CollectionView
        {
            VerticalOptions = LayoutOptions.Fill,
            VerticalScrollBarVisibility = ScrollBarVisibility.Never,
            SelectionMode = SelectionMode.Single,
            ItemsLayout = new LinearItemsLayout(ItemsLayoutOrientation.Vertical)
            {
                ItemSpacing = 4,
            },
            ItemTemplate = CreateCardItemTemplate(),
        };
        var nameScope = Microsoft.Maui.Controls.Internals.NameScope.GetNameScope(this) ?? new Microsoft.Maui.Controls.Internals.NameScope();
        Microsoft.Maui.Controls.Internals.NameScope.SetNameScope(this, nameScope);
        nameScope.RegisterName("CardCollectionView", CardCollectionView);
        if (CardCollectionView.StyleId is null)
        {
            CardCollectionView.StyleId = "CardCollectionView";
        }
        Grid.SetRow(CardCollectionView, 3);
        CardCollectionView.SetBinding(ItemsView.ItemsSourceProperty, "Cards");
        cardSelectionGrid.Children.Add(CardCollectionView);

        rootGrid.Children.Add(cardSelectionGrid);

        var replaceCardGrid = new Grid
        {
            RowDefinitions =
            {
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Star),
            },
            RowSpacing = 4,
        };
        Grid.SetRow(replaceCardGrid, 0);
        replaceCardGrid.SetBinding(VisualElement.IsVisibleProperty, "CardSelected");

        var replaceCardTitle = new Label
        {
            Text = AppResources.Replace_card,
            HorizontalOptions = LayoutOptions.Fill,
        };
        replaceCardTitle.SetDynamicResource(VisualElement.StyleProperty, "PageTitle");
        Grid.SetRow(replaceCardTitle, 0);
        replaceCardGrid.Children.Add(replaceCardTitle);

        var instructionsLabel = new Label
        {
            Text = AppResources.ReplaceCard_Instructions,
        };
        Grid.SetRow(instructionsLabel, 1);
        replaceCardGrid.Children.Add(instructionsLabel);

        var addressOneBorder = CreateFramedEntry(AppResources.ReplaceCard_AddressOneLabel, "AddressOne");
        Grid.SetRow(addressOneBorder, 2);
        replaceCardGrid.Children.Add(addressOneBorder);

        var addressDetailsGrid = new Grid
        {
            ColumnDefinitions =
            {
                new ColumnDefinition(GridLength.Star),
                new ColumnDefinition(GridLength.Star),
            },
            RowDefinitions =
            {
                new RowDefinition(GridLength.Star),
                new RowDefinition(GridLength.Star),
                new RowDefinition(GridLength.Star),
                new RowDefinition(GridLength.Star),
            },
        };
        Grid.SetRow(addressDetailsGrid, 3);

        var addressTwoBorder = CreateFramedEntry(AppResources.Update_Address_Apt, "AddressTwo");
        Grid.SetRow(addressTwoBorder, 0);
        Grid.SetColumn(addressTwoBorder, 0);
        addressDetailsGrid.Children.Add(addressTwoBorder);

        var cityBorder = CreateFramedEntry(AppResources.ReplaceCard_CityLabel, "City");
        Grid.SetRow(cityBorder, 0);
        Grid.SetColumn(cityBorder, 1);
        addressDetailsGrid.Children.Add(cityBorder);

        var stateBorder = CreateFramedEntry(AppResources.ReplaceCard_StateLabel, "State");
        Grid.SetRow(stateBorder, 1);
        Grid.SetColumn(stateBorder, 0);
        addressDetailsGrid.Children.Add(stateBorder);

        var zipBorder = CreateFramedEntry(AppResources.ZipLabel, "Zip");
        Grid.SetRow(zipBorder, 1);
        Grid.SetColumn(zipBorder, 1);
        addressDetailsGrid.Children.Add(zipBorder);

        replaceCardGrid.Children.Add(addressDetailsGrid);

        var submitButton = new Button
        {
            VerticalOptions = LayoutOptions.Start,
            Text = AppResources.Button_Submit,
        };
        Grid.SetRow(submitButton, 4);
        submitButton.SetBinding(Button.CommandProperty, "RequestReplacementCommand");
        submitButton.SetBinding(VisualElement.IsEnabledProperty, "CanContinue");
        submitButton.SetDynamicResource(VisualElement.StyleProperty, "PrimaryButtonStyle");
        replaceCardGrid.Children.Add(submitButton);

        rootGrid.Children.Add(replaceCardGrid);

        Content = rootGrid;
    }
}
