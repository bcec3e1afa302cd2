/*
 * Builds, in code, the visual tree for one shopping cart row. The tree has an error line on top,
 * then two equal columns: the product image and quantity selector on the left, and name, item ID,
 * price, promotion and action links on the right. Item fields bind to the row's own binding
 * context. The quantity tap and the Remove and Save for later buttons bind to commands on the
 * nearest ancestor whose binding context is a ShoppingCartViewModel, and pass the row item as the
 * parameter. Most styling values are read once from the application resources through FindResource
 * when the tree is built.
 */
using CommunityToolkit.Maui.Behaviors;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Pelralix.Mobile.CALVIREL.Standard.Converters;
using Pelralix.Mobile.CALVIREL.Standard.Models.Lookup;
using Pelralix.Mobile.CALVIREL.Standard.Models.Order;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Order;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Order
{
    public partial class ShoppingCartPage : BaseContentPage
    {
        /// <summary>
        /// Holds no state, so each call to LoadDataTemplate builds a fresh tree and no control is
        /// ever shared between rows.
        /// </summary>
        private sealed class CartItemTemplate
        {
            /// <summary>
            /// Returns the outer Grid typed as object so the method fits the Func&lt;object&gt;
            /// shape a DataTemplate uses as its factory. Every call repeats all resource lookups
            /// and creates new converter and binding objects.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var itemGrid = new Grid();
                // Row 0 is Auto so the error label takes only its own height and nothing when
                // hidden; row 1 is Star and gives the rest of the cell to the item content.
                itemGrid.RowDefinitions = new RowDefinitionCollection(new RowDefinition(GridLength.Auto), new RowDefinition(GridLength.Star));
                itemGrid.VerticalOptions = LayoutOptions.Fill;
                // Unlike the FindResource lookups, which copy a value once, a dynamic resource
                // keeps following the dictionary entry if it is replaced later.
                itemGrid.SetDynamicResource(Grid.RowSpacingProperty, "StandardRowSpacing");
                itemGrid.HorizontalOptions = LayoutOptions.Fill;

                var errorLabel = new Label();
                // Text and visibility come from two separate properties, so an ErrorMessage only
                // shows while HasErrorMessage is true.
                errorLabel.SetBinding(Label.TextProperty, new Binding("ErrorMessage"));
                // Color is a reference type, so a missing key casts to null here and the label
                // keeps its default text color.
                errorLabel.TextColor = (Color)FindResource("AlertColor");
                errorLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasErrorMessage"));
                errorLabel.HorizontalOptions = LayoutOptions.Center;
                Grid.SetRow(errorLabel, 0);
                errorLabel.VerticalOptions = LayoutOptions.Start;
                itemGrid.Children.Add(errorLabel);

                var contentGrid = new Grid();
                // Two Star columns split the width evenly; a 360-unit-wide row gives 180 to the
                // image side and 180 to the details.
                contentGrid.ColumnDefinitions = new ColumnDefinitionCollection(new ColumnDefinition(GridLength.Star), new ColumnDefinition(GridLength.Star));
                Grid.SetRow(contentGrid, 1);
                contentGrid.HorizontalOptions = LayoutOptions.Fill;
                contentGrid.VerticalOptions = LayoutOptions.Fill;

                var imageGrid = new Grid();
                imageGrid.HorizontalOptions = LayoutOptions.Fill;
                imageGrid.RowDefinitions = new RowDefinitionCollection(new RowDefinition(GridLength.Star), new RowDefinition(GridLength.Star));
                imageGrid.RowSpacing = 8d;
                imageGrid.VerticalOptions = LayoutOptions.Start;
                // Keeps the image column at 100 units or more even when the row is narrow.
                imageGrid.MinimumWidthRequest = 100d;
                Grid.SetColumn(imageGrid, 0);

                var productImage = new Image();
                productImage.SetBinding(Image.SourceProperty, new Binding("ImageUrl"));
                productImage.Aspect = Aspect.AspectFit;
                Grid.SetRow(productImage, 0);
                productImage.HeightRequest = 80d;
                productImage.VerticalOptions = LayoutOptions.Start;
                productImage.HorizontalOptions = LayoutOptions.Fill;
                // Thickness is a struct, so unboxing the null that FindResource returns for a
                // missing key throws; this key and TinyMargin must exist in the application
                // resources before any row is built.
                productImage.Margin = (Thickness)FindResource("LeftRightMargin");
                imageGrid.Children.Add(productImage);

                var quantityBorder = new Border();
                quantityBorder.Stroke = (Color)FindResource("BorderColor");
                quantityBorder.Padding = (Thickness)FindResource("TinyMargin");
                Grid.SetRow(quantityBorder, 1);
                quantityBorder.HorizontalOptions = LayoutOptions.Center;
                quantityBorder.HeightRequest = 30d;

                var quantityTap = new TapGestureRecognizer();
                // The row's binding context is the cart item, so the command is taken from the
                // ancestor view model instead. The "." parameter hands the item itself to the
                // command, which is how the view model knows which row was tapped.
                quantityTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("ShowQuantitiesCommand", source: CartViewModelSource()));
                quantityTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                quantityBorder.GestureRecognizers.Add(quantityTap);

                var quantityGrid = new Grid();
                quantityGrid.HorizontalOptions = LayoutOptions.Fill;
                // Three equal Star columns give the caption, the bound quantity and the chevron a
                // third of the border's width each. Clipping keeps long text inside the
                // 30-unit-high border.
                quantityGrid.ColumnDefinitions = new ColumnDefinitionCollection(new ColumnDefinition(GridLength.Star), new ColumnDefinition(GridLength.Star), new ColumnDefinition(GridLength.Star));
                quantityGrid.IsClippedToBounds = true;
                quantityGrid.VerticalOptions = LayoutOptions.Center;

                var quantityCaption = new Label();
                quantityCaption.Text = AppResources.Product_Quantity;
                quantityCaption.VerticalOptions = LayoutOptions.Center;
                Grid.SetColumn(quantityCaption, 0);
                quantityCaption.FontFamily = (string)FindResource("Bold");
                quantityCaption.FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label));
                quantityGrid.Children.Add(quantityCaption);

                var quantityLabel = new Label();
                quantityLabel.SetBinding(Label.TextProperty, new Binding("Quantity"));
                quantityLabel.VerticalOptions = LayoutOptions.Center;
                quantityLabel.HorizontalOptions = LayoutOptions.Fill;
                Grid.SetColumn(quantityLabel, 1);
                quantityLabel.FontFamily = (string)FindResource("Bold");
                quantityLabel.FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label));
                quantityGrid.Children.Add(quantityLabel);

                var chevronImage = new Image();
                chevronImage.Source = ImageSource.FromFile("chevron_down");
                chevronImage.SetValue(IconTintColorBehavior.TintColorProperty, Colors.Black);
                Grid.SetColumn(chevronImage, 2);
                chevronImage.HorizontalOptions = LayoutOptions.End;
                quantityGrid.Children.Add(chevronImage);

                quantityBorder.Content = quantityGrid;
                imageGrid.Children.Add(quantityBorder);
                contentGrid.Children.Add(imageGrid);

                var detailsGrid = new Grid();
                detailsGrid.HorizontalOptions = LayoutOptions.Start;
                // One Star row for each detail line, in order: name, item ID, price, alternate
                // price, promotion and action links.
                detailsGrid.RowDefinitions = new RowDefinitionCollection(
                    new RowDefinition(GridLength.Star),
                    new RowDefinition(GridLength.Star),
                    new RowDefinition(GridLength.Star),
                    new RowDefinition(GridLength.Star),
                    new RowDefinition(GridLength.Star),
                    new RowDefinition(GridLength.Star));
                detailsGrid.VerticalOptions = LayoutOptions.Start;
                Grid.SetColumn(detailsGrid, 1);

                var nameLabel = new Label();
                nameLabel.SetBinding(Label.TextProperty, new Binding("Name"));
                nameLabel.TextColor = (Color)FindResource("BodyTextColor");
                nameLabel.FontFamily = (string)FindResource("Regular");
                // Long product names wrap to at most three lines and are then cut with an ellipsis
                // at the end.
                nameLabel.MaxLines = 3;
                Grid.SetRow(nameLabel, 0);
                nameLabel.VerticalOptions = LayoutOptions.Start;
                nameLabel.HorizontalOptions = LayoutOptions.Start;
                nameLabel.VerticalTextAlignment = TextAlignment.Start;
                nameLabel.LineBreakMode = LineBreakMode.TailTruncation;
                detailsGrid.Children.Add(nameLabel);

                var itemIdLabel = new Label();
                itemIdLabel.TextColor = (Color)FindResource("BodyTextColor");
                itemIdLabel.FontFamily = (string)FindResource("Regular");
                itemIdLabel.FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label));
                Grid.SetRow(itemIdLabel, 1);
                itemIdLabel.VerticalOptions = LayoutOptions.Start;
                itemIdLabel.VerticalTextAlignment = TextAlignment.Start;
                // Only the last span is bound, so the localized caption and the separating space
                // stay fixed while the ID changes from row to row.
                var itemIdText = new FormattedString();
                itemIdText.Spans.Add(new Span { Text = AppResources.Item_ID });
                itemIdText.Spans.Add(new Span { Text = " " });
                var itemIdSpan = new Span();
                itemIdSpan.SetBinding(Span.TextProperty, new Binding("OnlineItemId"));
                itemIdText.Spans.Add(itemIdSpan);
                itemIdLabel.FormattedText = itemIdText;
                detailsGrid.Children.Add(itemIdLabel);

                var priceLabel = new Label();
                priceLabel.VerticalOptions = LayoutOptions.Start;
                Grid.SetRow(priceLabel, 2);
                priceLabel.VerticalTextAlignment = TextAlignment.Start;
                // This label and the one in row 3 read the same BannerId through two different
                // converters, so those converters alone decide which price line a given item
                // shows.
                priceLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("BannerId", converter: new NonFLBDataVisibilityConverter()));
                var priceText = new FormattedString();
                var priceSpan = new Span();
                // The C format uses the current culture's currency pattern; a Price of 12.5 shows
                // as "$12.50" under en-US.
                priceSpan.SetBinding(Span.TextProperty, new Binding("Price", stringFormat: "{0:C}"));
                priceSpan.TextColor = (Color)FindResource("DefaultTextColor");
                priceSpan.FontFamily = (string)FindResource("Bold");
                priceSpan.FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Span));
                priceText.Spans.Add(priceSpan);
                priceText.Spans.Add(new Span { Text = " " });
                var plusTaxSpan = new Span();
                plusTaxSpan.Text = AppResources.Plus_Tax;
                plusTaxSpan.TextColor = (Color)FindResource("BodyTextColor");
                plusTaxSpan.FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Span));
                priceText.Spans.Add(plusTaxSpan);
                priceLabel.FormattedText = priceText;
                detailsGrid.Children.Add(priceLabel);

                // Same price span as the label above but without the plus-tax suffix.
                var flbPriceLabel = new Label();
                flbPriceLabel.VerticalOptions = LayoutOptions.Start;
                flbPriceLabel.VerticalTextAlignment = TextAlignment.Start;
                Grid.SetRow(flbPriceLabel, 3);
                flbPriceLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("BannerId", converter: new FLBDataVisibilityConverter()));
                var flbPriceText = new FormattedString();
                var flbPriceSpan = new Span();
                flbPriceSpan.SetBinding(Span.TextProperty, new Binding("Price", stringFormat: "{0:C}"));
                flbPriceSpan.TextColor = (Color)FindResource("DefaultTextColor");
                flbPriceSpan.FontFamily = (string)FindResource("Bold");
                flbPriceSpan.FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Span));
                flbPriceText.Spans.Add(flbPriceSpan);
                flbPriceLabel.FormattedText = flbPriceText;
                detailsGrid.Children.Add(flbPriceLabel);

                // Has no visibility binding, unlike the price labels, so the "Using" caption is
                // laid out for every item whatever PromotionName holds.
                var promotionLabel = new Label();
                Grid.SetRow(promotionLabel, 4);
                var promotionText = new FormattedString();
                var usingSpan = new Span();
                usingSpan.Text = AppResources.Using;
                // The caption follows later changes to CalvirelBlue as a dynamic resource, while
                // the promotion name span below copies the color once through FindResource.
                usingSpan.SetDynamicResource(Span.TextColorProperty, "CalvirelBlue");
                usingSpan.FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Span));
                promotionText.Spans.Add(usingSpan);
                promotionText.Spans.Add(new Span { Text = " " });
                var promotionNameSpan = new Span();
                promotionNameSpan.SetBinding(Span.TextProperty, new Binding("PromotionName"));
                promotionNameSpan.TextColor = (Color)FindResource("CalvirelBlue");
                promotionNameSpan.FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Span));
                promotionText.Spans.Add(promotionNameSpan);
                promotionLabel.FormattedText = promotionText;
                detailsGrid.Children.Add(promotionLabel);

                var actionsGrid = new Grid();
                // Three Auto columns size to their content: Remove, a one-unit separator and Save
                // for later, spaced by the CellSeparation resource.
                actionsGrid.ColumnDefinitions = new ColumnDefinitionCollection(new ColumnDefinition(GridLength.Auto), new ColumnDefinition(GridLength.Auto), new ColumnDefinition(GridLength.Auto));
                Grid.SetRow(actionsGrid, 5);
                actionsGrid.HorizontalOptions = LayoutOptions.Fill;
                actionsGrid.SetDynamicResource(Grid.ColumnSpacingProperty, "CellSeparation");

                var removeButton = new Button();
                removeButton.Text = AppResources.Remove;
                Grid.SetColumn(removeButton, 0);
                removeButton.Style = (Style)FindResource("LinkButtonStyle");
                removeButton.FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Button));
                // Both action buttons bind to the ancestor view model like the quantity tap and
                // pass the row item, so each command receives the item it acts on.
                removeButton.SetBinding(Button.CommandProperty, new Binding("DeleteCommand", source: CartViewModelSource()));
                removeButton.SetBinding(Button.CommandParameterProperty, new Binding("."));
                actionsGrid.Children.Add(removeButton);

                var separator = new BoxView();
                // A one-unit-wide BoxView in its own Auto column draws a thin vertical rule
                // between the two link buttons.
                separator.WidthRequest = 1d;
                Grid.SetColumn(separator, 1);
                separator.BackgroundColor = Colors.LightGray;
                actionsGrid.Children.Add(separator);

                var saveForLaterButton = new Button();
                saveForLaterButton.Text = AppResources.Cart_Save_For_Later;
                Grid.SetColumn(saveForLaterButton, 2);
                saveForLaterButton.Style = (Style)FindResource("LinkButtonStyle");
                saveForLaterButton.FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Button));
                saveForLaterButton.SetBinding(Button.CommandProperty, new Binding("SaveForLaterCommand", source: CartViewModelSource()));
                saveForLaterButton.SetBinding(Button.CommandParameterProperty, new Binding("."));
                actionsGrid.Children.Add(saveForLaterButton);

                detailsGrid.Children.Add(actionsGrid);
                contentGrid.Children.Add(detailsGrid);
                itemGrid.Children.Add(contentGrid);
                return itemGrid;
            }

            /// <summary>
            /// Creates a new source each time it is bound. FindAncestorBindingContext walks up the
            /// visual tree to the first ancestor whose BindingContext is a ShoppingCartViewModel,
            /// so these command bindings only resolve once the row sits inside such a tree.
            /// </summary>
            private static RelativeBindingSource CartViewModelSource()
            {
                return new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(ShoppingCartViewModel));
            }

            /// <summary>
            /// Returns null when there is no current application or the key is absent.
            /// Reference-type casts of that null yield null, but value-type casts such as Thickness
            /// throw.
            /// </summary>
            private static object FindResource(string key)
            {
                return Application.Current != null && Application.Current.Resources.TryGetValue(key, out var value) ? value : null;
            }
        }
    }
}
