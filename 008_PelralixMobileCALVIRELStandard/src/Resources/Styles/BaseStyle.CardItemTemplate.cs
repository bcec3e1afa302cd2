/*
 * Builds, in code, the view for one card row in a list. An image sits on the left, two formatted
 * text lines in the middle, and a gray chevron on the right. LoadDataTemplate keeps no state, so
 * each call returns a new ViewCell with its own view tree. Every binding path is relative to the
 * row's binding context, which must expose ImageUrlSource, TypeOfCard, Last4, CardStatusColor and
 * CardStatus.
 */
#pragma warning disable // Disable all warnings

using CommunityToolkit.Maui.Behaviors;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace Pelralix.Mobile.CALVIREL.Standard.Resources.Styles
{

    public partial class BaseStyle : Microsoft.Maui.Controls.ResourceDictionary
    {
        private sealed class CardItemTemplate
        {
            /// <summary>
            /// Builds the row as a three-column grid, fills each column with its own StackLayout,
            /// then wraps the grid in a ViewCell.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var grid = new Grid
                {
                    ColumnSpacing = 0d,
                    RowSpacing = 0d
                };
                // This is a dynamic resource, so the "ListPadding" key is looked up at runtime and
                // the padding follows later changes to that resource.
                grid.SetDynamicResource(Layout.PaddingProperty, "ListPadding");
                // The star widths split the row 2:7:1. For example, 300 units of width left after
                // padding gives columns of 60, 210 and 30.
                grid.ColumnDefinitions.Add(new ColumnDefinition(new GridLength(2d, GridUnitType.Star)));
                grid.ColumnDefinitions.Add(new ColumnDefinition(new GridLength(7d, GridUnitType.Star)));
                grid.ColumnDefinitions.Add(new ColumnDefinition(new GridLength(1d, GridUnitType.Star)));

                var imageStack = new StackLayout
                {
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Fill
                };
                Grid.SetColumn(imageStack, 0);
                var cardImage = new Image
                {
                    Aspect = Aspect.AspectFit,
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Fill
                };
                // The source comes from the row's ImageUrlSource. AspectFit scales the image to
                // fit inside column 0 without cropping.
                cardImage.SetBinding(Image.SourceProperty, "ImageUrlSource");
                imageStack.Children.Add(cardImage);
                grid.Children.Add(imageStack);

                var detailStack = new StackLayout
                {
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Fill
                };
                Grid.SetColumn(detailStack, 1);

                var cardTypeSpan = new Span();
                cardTypeSpan.SetBinding(Span.TextProperty, "TypeOfCard");
                // This text is read from AppResources once, when the cell is built, and is not
                // bound.
                var endingInSpan = new Span { Text = AppResources.EndingIn };
                var last4Span = new Span();
                last4Span.SetBinding(Span.TextProperty, "Last4");
                // Spans are joined in order with nothing added between them. Any spacing around
                // the last four digits must come from the EndingIn resource text.
                var cardNameText = new FormattedString();
                cardNameText.Spans.Add(cardTypeSpan);
                cardNameText.Spans.Add(endingInSpan);
                cardNameText.Spans.Add(last4Span);
                var cardNameLabel = new Label
                {
                    HorizontalOptions = LayoutOptions.Start,
                    HorizontalTextAlignment = TextAlignment.Start,
                    VerticalOptions = LayoutOptions.Start,
                    FormattedText = cardNameText
                };
                detailStack.Children.Add(cardNameLabel);

                var statusDotSpan = new Span();
                // The dot uses the platform's Subtitle named size. Its color is bound to
                // CardStatusColor, so the dot works as a colored status marker ahead of the
                // caption.
                statusDotSpan.FontSize = Device.GetNamedSize(NamedSize.Subtitle, statusDotSpan.GetType());
                statusDotSpan.Text = ".";
                statusDotSpan.SetBinding(Span.TextColorProperty, "CardStatusColor");
                var statusCaptionSpan = new Span { Text = AppResources.CardStatus };
                // Unlike the other caption, this separator is fixed text and does not come from
                // resources.
                var separatorSpan = new Span { Text = ": " };
                var statusSpan = new Span();
                statusSpan.SetBinding(Span.TextProperty, "CardStatus");
                var statusText = new FormattedString();
                statusText.Spans.Add(statusDotSpan);
                statusText.Spans.Add(statusCaptionSpan);
                statusText.Spans.Add(separatorSpan);
                statusText.Spans.Add(statusSpan);
                var statusLabel = new Label
                {
                    HorizontalOptions = LayoutOptions.Start,
                    HorizontalTextAlignment = TextAlignment.Start,
                    VerticalOptions = LayoutOptions.Start,
                    FormattedText = statusText
                };
                detailStack.Children.Add(statusLabel);
                grid.Children.Add(detailStack);

                var chevronStack = new StackLayout
                {
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Fill
                };
                Grid.SetColumn(chevronStack, 2);
                // The chevron is a fixed image file with no binding, so it looks the same on every
                // row.
                var chevron = new Image
                {
                    Aspect = Aspect.AspectFit,
                    HorizontalOptions = LayoutOptions.Center,
                    Source = ImageSource.FromFile("chevron_right"),
                    VerticalOptions = LayoutOptions.Center
                };
                chevron.SetValue(IconTintColorBehavior.TintColorProperty, Colors.Gray);
                chevronStack.Children.Add(chevron);
                grid.Children.Add(chevronStack);

                // Wrapping the grid in a ViewCell lets the returned object serve as a list cell.
                // Callers get it typed only as object.
                return new ViewCell { View = grid };
            }
        }
    }
}

#pragma warning restore
