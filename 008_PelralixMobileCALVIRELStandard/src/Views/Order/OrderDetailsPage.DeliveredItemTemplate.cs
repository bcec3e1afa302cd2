/*
 * Builds in code the view for one ordered item in the order details list: an image beside a column
 * of lines showing name, unit price, quantity, item id and tracking number. Bindings with no
 * source read from the item's own binding context, while the tracking flag and tracking command
 * come from the nearest ancestor whose binding context is an OrderDetailViewModel. Two tracking
 * lines are built, one plain and one tappable, and the page-level flag and its inverse decide
 * which is shown. Small helpers give every line the same medium font size and set optional colour
 * keys.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Pelralix.Mobile.CALVIREL.Standard.Converters;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Order;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Order;

public partial class OrderDetailsPage : global::Pelralix.Mobile.CALVIREL.Standard.Views.BaseContentPage
{
	//
	// Item template of the ordered products
	//
	private sealed partial class OrderItemTemplate
	{
		/// <summary>
		/// Returns a new visual tree on each call; item properties such as ImageUrl, Name and Price
		/// bind without a source, so they resolve against whatever binding context the created view
		/// receives.
		/// </summary>
		internal object LoadDataTemplate()
		{
			var root = new StackLayout { Orientation = StackOrientation.Vertical };

			// Star widths 1 and 3 split the row one quarter to three quarters; on a 400-unit width
			// the image gets 100 and the details 300.
			var grid = new Grid
			{
				ColumnDefinitions =
				{
					new ColumnDefinition(new GridLength(1d, GridUnitType.Star)),
					new ColumnDefinition(new GridLength(3d, GridUnitType.Star))
				},
				Margin = new Thickness(0d, 10d)
			};

			var image = new Image();
			Grid.SetColumn(image, 0);
			image.SetBinding(Image.SourceProperty, "ImageUrl");
			// AspectFit scales the image to fit the fixed 120 height without cropping, so each row
			// keeps that height.
			image.Aspect = Aspect.AspectFit;
			image.HeightRequest = 120d;
			grid.Children.Add(image);

			var details = new StackLayout { Orientation = StackOrientation.Vertical };
			Grid.SetColumn(details, 1);

			var nameLabel = new Label();
			nameLabel.SetBinding(Label.TextProperty, "Name");
			nameLabel.SetDynamicResource(Label.TextColorProperty, "BodyTextColor");
			nameLabel.SetDynamicResource(Label.FontFamilyProperty, "Regular");
			// Long names stop at two lines and end with a truncation mark.
			nameLabel.MaxLines = 2;
			nameLabel.VerticalOptions = LayoutOptions.Start;
			nameLabel.HorizontalOptions = LayoutOptions.Start;
			nameLabel.VerticalTextAlignment = TextAlignment.Start;
			nameLabel.LineBreakMode = LineBreakMode.TailTruncation;
			details.Children.Add(nameLabel);

			var priceLabel = CreateLineLabel();
			var priceText = new FormattedString();
			// The "{0:C}" format renders Price as currency for the current culture, e.g. 12.5
			// becomes "$12.50" under en-US, followed by the per-unit text.
			priceText.Spans.Add(CreateBoundSpan("Price", "DefaultTextColor", "{0:C}"));
			priceText.Spans.Add(CreateTextSpan(AppResources.OrderDetails_ProductEach, "BodyTextColor"));
			priceLabel.FormattedText = priceText;
			details.Children.Add(priceLabel);

			var quantityLabel = CreateLineLabel();
			var quantityText = new FormattedString();
			quantityText.Spans.Add(CreateTextSpan(AppResources.OrderDetails_ProductQuantity, "BodyTextColor"));
			quantityText.Spans.Add(CreateBoundSpan("Quantity", "DefaultTextColor"));
			quantityLabel.FormattedText = quantityText;
			details.Children.Add(quantityLabel);

			var itemIdLabel = CreateLineLabel();
			var itemIdText = new FormattedString();
			itemIdText.Spans.Add(CreateTextSpan(AppResources.OrderDetails_ItemId, "BodyTextColor"));
			itemIdText.Spans.Add(CreateBoundSpan("OnlineItemId", "DefaultTextColor"));
			itemIdLabel.FormattedText = itemIdText;
			details.Children.Add(itemIdLabel);

			var trackingLabel = CreateLineLabel();
			// This binding reads the flag from the page's view model rather than the item, so
			// every item row shows the same tracking line.
			trackingLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("Model.IsJalvavia", source: CreateViewModelSource()));
			var trackingText = new FormattedString();
			trackingText.Spans.Add(CreateTextSpan(AppResources.OrderDetails_TrackingNumber, "BodyTextColor"));
			trackingText.Spans.Add(CreateBoundSpan("TrackingNumber", "DefaultTextColor"));
			trackingLabel.FormattedText = trackingText;
			details.Children.Add(trackingLabel);

			var trackingLinkLabel = CreateLineLabel();
			trackingLinkLabel.SetDynamicResource(Label.TextColorProperty, "LinkButtonColor");
			// The converter is a markup extension, so ProvideValue is called to get the
			// IValueConverter instance, here with no service provider.
			var inverseConverter = (IValueConverter)((IMarkupExtension)new InverseBoolConverter()).ProvideValue(null);
			// Shown when Model.IsJalvavia is false. The spans below pass no colour key, so they
			// take this label's LinkButtonColor.
			trackingLinkLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("Model.IsJalvavia", converter: inverseConverter, source: CreateViewModelSource()));
			var trackingLinkText = new FormattedString();
			trackingLinkText.Spans.Add(CreateTextSpan(AppResources.OrderDetails_TrackingNumber, null));
			var trackingNumberSpan = CreateBoundSpan("TrackingNumber", null);
			var trackingTap = new TapGestureRecognizer();
			trackingTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("ShowTrackingCommand", source: CreateViewModelSource()));
			// The "." path passes the item's own binding context as the parameter, so the view
			// model's command learns which item was tapped.
			trackingTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
			// The tap recognizer sits on the number span only, so tapping the caption text does
			// nothing.
			trackingNumberSpan.GestureRecognizers.Add(trackingTap);
			trackingLinkText.Spans.Add(trackingNumberSpan);
			trackingLinkLabel.FormattedText = trackingLinkText;
			details.Children.Add(trackingLinkLabel);

			grid.Children.Add(details);
			root.Children.Add(grid);
			return root;
		}

		static Label CreateLineLabel()
		{
			return new Label
			{
				VerticalOptions = LayoutOptions.Start,
				VerticalTextAlignment = TextAlignment.Start
			};
		}

		static Span CreateTextSpan(string text, string colorKey)
		{
			var span = new Span { Text = text };
			// With a null key no colour is set and the span inherits its label's TextColor.
			if (colorKey != null)
				span.SetDynamicResource(Span.TextColorProperty, colorKey);
			span.FontSize = Device.GetNamedSize(NamedSize.Medium, span.GetType());
			return span;
		}

		static Span CreateBoundSpan(string path, string colorKey, string stringFormat = null)
		{
			var span = new Span();
			span.SetBinding(Span.TextProperty, new Binding(path, stringFormat: stringFormat));
			if (colorKey != null)
				span.SetDynamicResource(Span.TextColorProperty, colorKey);
			// Bound values use the Bold font resource, setting them apart from the caption text.
			span.SetDynamicResource(Span.FontFamilyProperty, "Bold");
			span.FontSize = Device.GetNamedSize(NamedSize.Medium, span.GetType());
			return span;
		}

		static RelativeBindingSource CreateViewModelSource()
		{
			// FindAncestorBindingContext walks up the visual tree to the first ancestor whose
			// BindingContext is an OrderDetailViewModel; a new source is made for each binding.
			return new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(OrderDetailViewModel));
		}
	}
}
