/*
 * Builds, entirely in code, a grid that summarizes one promotion at checkout. It shows a
 * separator, a "from <name>:" header, the current balance, the estimated total, the balance after
 * the transaction and a low-balance alert. Most values bind to the promotion set as the grid's
 * binding context. The alert instead reaches up to the enclosing CheckOutViewModel.
 * CreateBodyLabel supplies the shared font setup for the caption and value labels.
 */
using Microsoft.Maui.Controls;
using Pelralix.Mobile.CALVIREL.Standard.Converters;
using Pelralix.Mobile.CALVIREL.Standard.Enumerations;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Order;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Order;

public partial class CheckOutPage : BaseContentPage
{
    // Builds one promotion summary row block; the binding context is an OrderPromotion.
    private static Grid CreatePromotionBalanceView()
    {
        // Row 0 is a fixed 1-unit strip for the separator, and rows 1–5 size to their content. The
        // 6:4 star columns split the width, so 300 units gives 180 for captions and 120 for
        // values.
        var grid = new Grid
        {
            HorizontalOptions = LayoutOptions.Fill,
            VerticalOptions = LayoutOptions.Start,
            ColumnDefinitions =
            {
                new ColumnDefinition(new GridLength(6, GridUnitType.Star)),
                new ColumnDefinition(new GridLength(4, GridUnitType.Star))
            },
            RowDefinitions =
            {
                new RowDefinition(new GridLength(1)),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto)
            }
        };
        // The margin comes from a dynamic resource, so it updates if the resource dictionary
        // changes at runtime.
        grid.SetDynamicResource(View.MarginProperty, "MediumTopMargin");

        var separator = new BoxView { HeightRequest = 1 };
        // The separator spans both columns so the line runs across the full width.
        Grid.SetColumnSpan(separator, 2);
        separator.SetDynamicResource(VisualElement.BackgroundColorProperty, "SeparatorColor");
        grid.Add(separator, 0, 0);

        var promotionName = new Span();
        // Only this span is bound; the others are fixed text, so the label reads as the From text,
        // a space, the promotion name and a colon.
        promotionName.SetBinding(Span.TextProperty, new Binding("Name"));
        promotionName.SetDynamicResource(Span.FontFamilyProperty, "Bold");

        var promotionLabel = new Label
        {
            HorizontalOptions = LayoutOptions.Start,
            VerticalOptions = LayoutOptions.Start,
            FormattedText = new FormattedString
            {
                Spans =
                {
                    new Span { Text = AppResources.Purchases_From },
                    new Span { Text = " " },
                    promotionName,
                    new Span { Text = ":" }
                }
            }
        };
        promotionLabel.SetDynamicResource(Label.TextColorProperty, "CalvirelBlue");
        Grid.SetColumnSpan(promotionLabel, 2);
        grid.Add(promotionLabel, 0, 1);

        // Captions go in column 0 and values in column 1, where the values are end-aligned so
        // their right edges line up.
        var currentBalanceCaption = CreateBodyLabel("Regular");
        currentBalanceCaption.Text = AppResources.CheckOut_Current_Benefit_Balance;
        currentBalanceCaption.FontAttributes = FontAttributes.None;
        grid.Add(currentBalanceCaption, 0, 2);

        var currentBalance = CreateBodyLabel("Regular");
        // The "C" format renders the balance as currency using the current culture.
        currentBalance.SetBinding(Label.TextProperty, new Binding("CurrentBalance", stringFormat: "{0:C}"));
        currentBalance.FontAttributes = FontAttributes.None;
        currentBalance.HorizontalOptions = LayoutOptions.End;
        grid.Add(currentBalance, 1, 2);

        var estimateTotalCaption = CreateBodyLabel("Regular");
        estimateTotalCaption.Text = AppResources.CheckOut_Estimate_Total;
        estimateTotalCaption.FontAttributes = FontAttributes.None;
        grid.Add(estimateTotalCaption, 0, 3);

        var estimateTotal = CreateBodyLabel("Bold");
        // The "." path hands the whole binding context to CartTotalConverter rather than a single
        // property, so the converter computes the displayed total itself.
        estimateTotal.SetBinding(Label.TextProperty, new Binding(".", converter: new CartTotalConverter()));
        estimateTotal.FontAttributes = FontAttributes.Bold;
        estimateTotal.HorizontalOptions = LayoutOptions.End;
        grid.Add(estimateTotal, 1, 3);

        var balanceAfterCaption = CreateBodyLabel("Regular");
        balanceAfterCaption.Text = AppResources.CheckOut_Balance_After_Transaction;
        balanceAfterCaption.FontAttributes = FontAttributes.None;
        grid.Add(balanceAfterCaption, 0, 4);

        var balanceAfter = CreateBodyLabel("Regular");
        balanceAfter.SetBinding(Label.TextProperty, new Binding("CartBalance", stringFormat: "{0:C}"));
        balanceAfter.FontAttributes = FontAttributes.None;
        // The text colour binds to the same CartBalance value through
        // NumericBalanceColorConverter, so the colour follows the balance.
        balanceAfter.SetBinding(Label.TextColorProperty, new Binding("CartBalance", converter: new NumericBalanceColorConverter()));
        balanceAfter.HorizontalOptions = LayoutOptions.End;
        grid.Add(balanceAfter, 1, 4);

        var balanceLowMessage = new Label();
        // FindAncestorBindingContext walks up the visual tree to the nearest ancestor whose
        // binding context is a CheckOutViewModel. The message therefore comes from the page's view
        // model, not the promotion.
        balanceLowMessage.SetBinding(Label.TextProperty, new Binding("BalanceLowMessage",
            source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(CheckOutViewModel))));
        Grid.SetColumnSpan(balanceLowMessage, 2);
        balanceLowMessage.SetDynamicResource(Label.FontFamilyProperty, "Bold");
        balanceLowMessage.FontSize = Device.GetNamedSize(NamedSize.Body, typeof(Label));
        balanceLowMessage.SetDynamicResource(Label.TextColorProperty, "AlertColor");
        // Visibility is driven by the same ancestor view model, through
        // Model.CartInfo.IsRemainingBalance.
        balanceLowMessage.SetBinding(VisualElement.IsVisibleProperty, new Binding("Model.CartInfo.IsRemainingBalance",
            source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(CheckOutViewModel))));
        grid.Add(balanceLowMessage, 0, 5);

        return grid;
    }

    /// <summary>
    /// The font family is a resource key resolved dynamically, and the size is the platform's Body
    /// size. Callers still set FontAttributes and alignment themselves.
    /// </summary>
    private static Label CreateBodyLabel(string fontFamilyKey)
    {
        var label = new Label();
        label.SetDynamicResource(Label.FontFamilyProperty, fontFamilyKey);
        label.FontSize = Device.GetNamedSize(NamedSize.Body, typeof(Label));
        return label;
    }
}
