/*
 * Builds the order details page in code: a title row above a thirteen-row grid whose labels and
 * item lists bind to the OrderDetailViewModel it creates.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Order;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Order
{
    [global::Microsoft.Maui.Controls.Xaml.XamlFilePath("Views/Order/OrderDetailsPage.xaml")]
    public partial class OrderDetailsPage : BaseContentPage
    {
        /// <summary>
        /// Most bindings read properties under Model, but the HasPendingItems, HasDeliveredItems
        /// and HasShippedItems visibility flags bind directly to the view model.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Maui.Controls.SourceGen", "1.0.0.0")]
        private void InitializeComponent()
        {
            BindingContext = new OrderDetailViewModel();
            Shell.SetTitleView(this, new global::Pelralix.Mobile.CALVIREL.Standard.Controls.CustomNavigationView());
            Shell.SetBackButtonBehavior(this, new BackButtonBehavior
            {
                IconOverride = ImageSource.FromFile("chevron_left")
            });

            var rootGrid = new Grid
            {
                RowDefinitions =
                {
                    new RowDefinition(GridLength.Star),
                    new RowDefinition(new GridLength(9, GridUnitType.Star))
                }
            };

            var titleLabel = new Label
            {
                HorizontalOptions = LayoutOptions.Fill,
                VerticalTextAlignment = TextAlignment.Center,
                VerticalOptions = LayoutOptions.Start,
                Text = AppResources.OrderDetails_PageTitle
            };
            Grid.SetRow(titleLabel, 0);
            titleLabel.SetDynamicResource(View.MarginProperty, "PageMargin");
            titleLabel.SetDynamicResource(VisualElement.StyleProperty, "PageTitle");
            rootGrid.Children.Add(titleLabel);

            var contentGrid = new Grid
            {
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Fill
            };
            for (var row = 0; row < 13; row++)
            {
                contentGrid.RowDefinitions.Add(new RowDefinition(GridLength.Star));
            }
            Grid.SetRow(contentGrid, 1);
            contentGrid.SetDynamicResource(View.MarginProperty, "LeftRightMargin");

            var headerGrid = new Grid
            {
                Margin = new Thickness(0, 0, 0, 20),
                ColumnDefinitions =
                {
                    new ColumnDefinition(GridLength.Star),
                    new ColumnDefinition(GridLength.Star)
                },
                RowDefinitions =
                {
                    new RowDefinition(GridLength.Star),
                    new RowDefinition(GridLength.Star)
                }
            };
            Grid.SetRow(headerGrid, 0);

            var orderDateLabel = new Label { HorizontalOptions = LayoutOptions.Start };
            Grid.SetRow(orderDateLabel, 0);
            Grid.SetColumn(orderDateLabel, 0);
            orderDateLabel.SetBinding(Label.TextProperty, new Binding("Model.OrderDate", stringFormat: "{0:MM/dd/yyyy}"));
            orderDateLabel.SetDynamicResource(Label.TextColorProperty, "PrimaryColor");
            headerGrid.Children.Add(orderDateLabel);

            var headerTotalLabel = new Label { HorizontalOptions = LayoutOptions.End };
            Grid.SetRow(headerTotalLabel, 0);
            Grid.SetColumn(headerTotalLabel, 1);
            headerTotalLabel.SetBinding(Label.TextProperty, new Binding("Model.TotalPrice", stringFormat: "{0:c}"));
            headerTotalLabel.SetDynamicResource(Label.TextColorProperty, "PrimaryColor");
            headerGrid.Children.Add(headerTotalLabel);

            var orderNumberLabel = new Label { HorizontalOptions = LayoutOptions.Start };
            Grid.SetRow(orderNumberLabel, 1);
            Grid.SetColumn(orderNumberLabel, 0);
            orderNumberLabel.SetDynamicResource(Label.TextColorProperty, "PrimaryColor");
            var orderNumberValueSpan = new Span();
            orderNumberValueSpan.SetBinding(Span.TextProperty, new Binding("Model.CsrOrderNumber"));
            orderNumberLabel.FormattedText = new FormattedString
            {
                Spans =
                {
                    new Span { Text = AppResources.OrderDetails_OrderNumber },
                    orderNumberValueSpan
                }
            };
            headerGrid.Children.Add(orderNumberLabel);

            var itemCountLabel = new Label { HorizontalOptions = LayoutOptions.End };
            Grid.SetRow(itemCountLabel, 1);
            Grid.SetColumn(itemCountLabel, 1);
            itemCountLabel.SetBinding(Label.TextProperty, new Binding("Model.ItemCountText"));
            itemCountLabel.SetDynamicResource(Label.TextColorProperty, "PrimaryColor");
            headerGrid.Children.Add(itemCountLabel);

            contentGrid.Children.Add(headerGrid);

            var statusLayout = new StackLayout();
            statusLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("Model.IsJalvavia", converter: new global::Pelralix.Mobile.CALVIREL.Standard.Converters.InverseBoolConverter()));
            Grid.SetRow(statusLayout, 1);

            var orderStatusLabel = new Label();
            orderStatusLabel.SetBinding(Label.TextProperty, new Binding("Model.OrderStatus"));
            orderStatusLabel.SetDynamicResource(Label.TextColorProperty, "PrimaryColor");
            statusLayout.Children.Add(orderStatusLabel);

            var arrivesByLabel = new Label { FontAttributes = FontAttributes.Bold };
            arrivesByLabel.SetBinding(Label.TextProperty, new Binding("Model.ArrivesBy"));
            arrivesByLabel.SetDynamicResource(Label.TextColorProperty, "PrimaryColor");
            statusLayout.Children.Add(arrivesByLabel);

            contentGrid.Children.Add(statusLayout);

            var pendingItemsLabel = new Label
            {
                Text = AppResources.PendingItems,
                FontAttributes = FontAttributes.Bold,
                HorizontalOptions = LayoutOptions.Start,
                FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Label))
            };
            Grid.SetRow(pendingItemsLabel, 2);
            pendingItemsLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasPendingItems"));
            pendingItemsLabel.SetDynamicResource(Label.TextColorProperty, "PrimaryColor");
            contentGrid.Children.Add(pendingItemsLabel);

            var pendingItemsLayout = new StackLayout();
            pendingItemsLayout.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("Model.PendingItems"));
            pendingItemsLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasPendingItems"));
            Grid.SetRow(pendingItemsLayout, 3);
            BindableLayout.SetItemTemplate(pendingItemsLayout, new DataTemplate(LoadPendingItemTemplate));
            contentGrid.Children.Add(pendingItemsLayout);

            var deliveredSeparator = new BoxView { Margin = new Thickness(0) };
            deliveredSeparator.SetDynamicResource(VisualElement.StyleProperty, "SeparatorStyle");
            deliveredSeparator.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasDeliveredItems"));
            Grid.SetRow(deliveredSeparator, 4);
            contentGrid.Children.Add(deliveredSeparator);

            var deliveredItemsLabel = new Label
            {
                Text = AppResources.DeliveredItems,
                FontAttributes = FontAttributes.Bold,
                HorizontalOptions = LayoutOptions.Start,
                FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Label))
            };
            deliveredItemsLabel.SetDynamicResource(Label.TextColorProperty, "PrimaryColor");
            deliveredItemsLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasDeliveredItems"));
            Grid.SetRow(deliveredItemsLabel, 5);
            contentGrid.Children.Add(deliveredItemsLabel);

            var deliveredItemsLayout = new StackLayout();
            deliveredItemsLayout.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("Model.DeliveredItems"));
            deliveredItemsLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasDeliveredItems"));
            Grid.SetRow(deliveredItemsLayout, 6);
            BindableLayout.SetItemTemplate(deliveredItemsLayout, new DataTemplate(LoadDeliveredItemTemplate));
            contentGrid.Children.Add(deliveredItemsLayout);

            var shippedSeparator = new BoxView { Margin = new Thickness(0) };
            shippedSeparator.SetDynamicResource(VisualElement.StyleProperty, "SeparatorStyle");
            Grid.SetRow(shippedSeparator, 7);
            contentGrid.Children.Add(shippedSeparator);

            var shippedItemsLabel = new Label
            {
                Text = AppResources.ShippedItems,
                FontAttributes = FontAttributes.Bold,
                HorizontalOptions = LayoutOptions.Start,
                FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Label))
            };
            shippedItemsLabel.SetDynamicResource(Label.TextColorProperty, "PrimaryColor");
            shippedItemsLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasShippedItems"));
            Grid.SetRow(shippedItemsLabel, 8);
            contentGrid.Children.Add(shippedItemsLabel);

            var shippedItemsLayout = new StackLayout();
            shippedItemsLayout.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("Model.ShippedItems"));
            shippedItemsLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasShippedItems"));
            Grid.SetRow(shippedItemsLayout, 9);
            BindableLayout.SetItemTemplate(shippedItemsLayout, new DataTemplate(LoadShippedItemTemplate));
            contentGrid.Children.Add(shippedItemsLayout);

            var summaryLayout = new StackLayout { Orientation = StackOrientation.Vertical };
            Grid.SetRow(summaryLayout, 10);

            var orderSummaryLabel = new Label
            {
                Text = AppResources.OrderSummary,
                FontAttributes = FontAttributes.Bold,
                HorizontalOptions = LayoutOptions.Start,
                FontSize = Device.GetNamedSize(NamedSize.Title, typeof(Label))
            };
            orderSummaryLabel.SetDynamicResource(Label.TextColorProperty, "PrimaryColor");
            summaryLayout.Children.Add(orderSummaryLabel);

            var summaryGrid = new Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition(GridLength.Star),
                    new ColumnDefinition(GridLength.Star)
                },
                RowDefinitions =
                {
                    new RowDefinition(GridLength.Star),
                    new RowDefinition(GridLength.Star),
                    new RowDefinition(GridLength.Star)
                }
            };

            var subtotalCaptionLabel = new Label
            {
                FontAttributes = FontAttributes.Bold,
                HorizontalOptions = LayoutOptions.Start,
                FormattedText = new FormattedString
                {
                    Spans =
                    {
                        new Span { Text = AppResources.OrderDetails_Subtotal },
                        new Span { Text = AppResources.Colon }
                    }
                }
            };
            Grid.SetColumn(subtotalCaptionLabel, 0);
            Grid.SetRow(subtotalCaptionLabel, 0);
            summaryGrid.Children.Add(subtotalCaptionLabel);

            var subtotalLabel = new Label
            {
                FontAttributes = FontAttributes.Bold,
                HorizontalOptions = LayoutOptions.End
            };
            Grid.SetColumn(subtotalLabel, 1);
            Grid.SetRow(subtotalLabel, 0);
            subtotalLabel.SetBinding(Label.TextProperty, new Binding("Model.SubTotalPrice", stringFormat: "{0:c}"));
            summaryGrid.Children.Add(subtotalLabel);

            var taxesCaptionLabel = new Label
            {
                FontAttributes = FontAttributes.Bold,
                HorizontalOptions = LayoutOptions.Start,
                FormattedText = new FormattedString
                {
                    Spans =
                    {
                        new Span { Text = AppResources.OrderDetails_Taxes },
                        new Span { Text = AppResources.Colon }
                    }
                }
            };
            Grid.SetColumn(taxesCaptionLabel, 0);
            Grid.SetRow(taxesCaptionLabel, 1);
            summaryGrid.Children.Add(taxesCaptionLabel);

            var taxesLabel = new Label { HorizontalOptions = LayoutOptions.End };
            Grid.SetColumn(taxesLabel, 1);
            Grid.SetRow(taxesLabel, 1);
            taxesLabel.SetBinding(Label.TextProperty, new Binding("Model.TotalTax", stringFormat: "{0:c}"));
            summaryGrid.Children.Add(taxesLabel);

            var totalCaptionLabel = new Label
            {
                FontAttributes = FontAttributes.Bold,
                HorizontalOptions = LayoutOptions.Start,
                FormattedText = new FormattedString
                {
                    Spans =
                    {
                        new Span { Text = AppResources.OrderDetails_Total },
                        new Span { Text = AppResources.Colon }
                    }
                }
            };
            Grid.SetColumn(totalCaptionLabel, 0);
            Grid.SetRow(totalCaptionLabel, 2);
            summaryGrid.Children.Add(totalCaptionLabel);

            var totalLabel = new Label
            {
                FontAttributes = FontAttributes.Bold,
                HorizontalOptions = LayoutOptions.End
            };
            Grid.SetColumn(totalLabel, 1);
            Grid.SetRow(totalLabel, 2);
            totalLabel.SetBinding(Label.TextProperty, new Binding("Model.TotalPrice", stringFormat: "{0:c}"));
            summaryGrid.Children.Add(totalLabel);

            summaryLayout.Children.Add(summaryGrid);

            summaryLayout.Children.Add(new BoxView
            {
                HorizontalOptions = LayoutOptions.Fill,
                HeightRequest = 4,
                BackgroundColor = Colors.Transparent,
                Margin = new Thickness(0, 20, 0, 0)
            });

            summaryLayout.Children.Add(new Label
            {
                Text = AppResources.OrderDetails_ShippingAddress,
                FontAttributes = FontAttributes.Bold,
                FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Label))
            });

            summaryLayout.Children.Add(new BoxView
            {
                HorizontalOptions = LayoutOptions.Fill,
                HeightRequest = 4,
                BackgroundColor = Colors.Transparent
            });

            var memberNameLabel = new Label { FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)) };
            memberNameLabel.SetBinding(Label.TextProperty, new Binding("Model.MemberFullName"));
            summaryLayout.Children.Add(memberNameLabel);

            var addressLabel = new Label { FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)) };
            addressLabel.SetBinding(Label.TextProperty, new Binding("Model.FullAddress"));
            summaryLayout.Children.Add(addressLabel);

            contentGrid.Children.Add(summaryLayout);

            var bannerNameSpan = new Span();
            bannerNameSpan.SetBinding(Span.TextProperty, new Binding("Model.BannerName"));
            var soldByLabel = new Label
            {
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Fill,
                Margin = new Thickness(0, 20, 0, 0),
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                HorizontalTextAlignment = TextAlignment.Center,
                FormattedText = new FormattedString
                {
                    Spans =
                    {
                        new Span { Text = AppResources.OrderHistory_ShippedAndSoldBy },
                        bannerNameSpan
                    }
                }
            };
            Grid.SetRow(soldByLabel, 11);
            contentGrid.Children.Add(soldByLabel);

            var disclaimerLabel = new Label
            {
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Fill,
                Margin = new Thickness(0, 20, 0, 0),
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                HorizontalTextAlignment = TextAlignment.Start,
                Text = AppResources.OutofStockDisclaimer
            };
            Grid.SetRow(disclaimerLabel, 12);
            contentGrid.Children.Add(disclaimerLabel);

            rootGrid.Children.Add(contentGrid);
            Content = rootGrid;
        }
    }
}
