/*
 * Builds in code the view for one promotion summary in the shopping cart: a grid with a separator,
 * a header naming the promotion, three caption and value rows (current balance, estimated total,
 * balance after transaction) and an alert row. Most bindings resolve against the element's own
 * binding context, whose paths match OrderPromotion members, while the alert row binds to the
 * nearest ancestor context that is a ShoppingCartViewModel. Some resources are read once through
 * GetStaticResource, while others are set as dynamic resources that follow later changes.
 */
using Microsoft.Maui.Controls;
using Pelralix.Mobile.CALVIREL.Standard.Converters;
using Pelralix.Mobile.CALVIREL.Standard.Models.Order;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Order;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Order;

public partial class ShoppingCartPage : BaseContentPage
{
	private sealed partial class PromotionSummaryTemplate
	{
		/// <summary>
		/// Each call builds and returns a new tree of controls; the method keeps no state between
		/// calls.
		/// </summary>
		internal object LoadDataTemplate()
		{
			// The 7:3 star columns give captions 70% of the width and values 30%. Row 0 is a fixed
			// one-unit row sized for the separator, and the rest size to their content.
			var viewRoot = new Grid
			{
				HorizontalOptions = LayoutOptions.Fill,
				VerticalOptions = LayoutOptions.Fill,
				ColumnDefinitions =
				{
					new ColumnDefinition(new GridLength(7.0, GridUnitType.Star)),
					new ColumnDefinition(new GridLength(3.0, GridUnitType.Star))
				},
				RowDefinitions =
				{
					new RowDefinition(new GridLength(1.0)),
					new RowDefinition(GridLength.Auto),
					new RowDefinition(GridLength.Auto),
					new RowDefinition(GridLength.Auto),
					new RowDefinition(GridLength.Auto),
					new RowDefinition(GridLength.Auto),
					new RowDefinition(GridLength.Auto)
				}
			};
			// A dynamic resource stays linked to the key, so the spacing updates if the resource
			// is replaced, unlike values read through GetStaticResource.
			viewRoot.SetDynamicResource(Grid.RowSpacingProperty, "StandardRowSpacing");

			var separator = new BoxView { HeightRequest = 1.0 };
			Grid.SetColumn(separator, 0);
			Grid.SetColumnSpan(separator, 2);
			Grid.SetRow(separator, 0);
			// The colour is read once here, so later changes to the resource are not reflected.
			separator.SetValue(VisualElement.BackgroundColorProperty, GetStaticResource("SeparatorColor"));
			viewRoot.Children.Add(separator);

			var nameSpan = new Span();
			nameSpan.SetBinding(Span.TextProperty, new Binding(nameof(OrderPromotion.Name)));
			nameSpan.SetValue(Span.FontFamilyProperty, GetStaticResource("Bold"));

			var headerLabel = new Label { HorizontalOptions = LayoutOptions.Start };
			headerLabel.SetValue(Label.TextColorProperty, GetStaticResource("CalvirelBlue"));
			Grid.SetColumn(headerLabel, 0);
			Grid.SetColumnSpan(headerLabel, 2);
			Grid.SetRow(headerLabel, 1);
			// The header reads as the Purchases_From text, a space, the promotion name in the Bold
			// font, then a colon.
			headerLabel.FormattedText = new FormattedString
			{
				Spans =
				{
					new Span { Text = AppResources.Purchases_From },
					new Span { Text = " " },
					nameSpan,
					new Span { Text = ":" }
				}
			};
			viewRoot.Children.Add(headerLabel);

			var currentBalanceCaption = new Label
			{
				Text = AppResources.CheckOut_Current_Benefit_Balance,
				FontAttributes = FontAttributes.None,
				FontSize = Device.GetNamedSize(NamedSize.Body, typeof(Label))
			};
			Grid.SetColumn(currentBalanceCaption, 0);
			Grid.SetRow(currentBalanceCaption, 2);
			currentBalanceCaption.SetDynamicResource(Label.FontFamilyProperty, "Regular");
			viewRoot.Children.Add(currentBalanceCaption);

			var currentBalanceLabel = new Label
			{
				FontAttributes = FontAttributes.None,
				FontSize = Device.GetNamedSize(NamedSize.Body, typeof(Label)),
				HorizontalOptions = LayoutOptions.End
			};
			Grid.SetColumn(currentBalanceLabel, 1);
			Grid.SetRow(currentBalanceLabel, 2);
			// The "{0:C}" format uses the current culture's currency, so 12.5 shows as "$12.50"
			// under en-US.
			currentBalanceLabel.SetBinding(Label.TextProperty, new Binding(nameof(OrderPromotion.CurrentBalance), stringFormat: "{0:C}"));
			currentBalanceLabel.SetDynamicResource(Label.FontFamilyProperty, "Regular");
			viewRoot.Children.Add(currentBalanceLabel);

			var estimateTotalCaption = new Label
			{
				Text = AppResources.CheckOut_Estimate_Total,
				FontAttributes = FontAttributes.None,
				FontSize = Device.GetNamedSize(NamedSize.Body, typeof(Label))
			};
			Grid.SetColumn(estimateTotalCaption, 0);
			Grid.SetRow(estimateTotalCaption, 3);
			estimateTotalCaption.SetDynamicResource(Label.FontFamilyProperty, "Regular");
			viewRoot.Children.Add(estimateTotalCaption);

			var estimateTotalLabel = new Label
			{
				FontAttributes = FontAttributes.Bold,
				FontSize = Device.GetNamedSize(NamedSize.Body, typeof(Label)),
				HorizontalOptions = LayoutOptions.End
			};
			Grid.SetColumn(estimateTotalLabel, 1);
			Grid.SetRow(estimateTotalLabel, 3);
			// Path "." passes the whole context object to CartTotalConverter, not a single
			// property, so the total is recomputed when the context object is replaced rather than
			// when one of its properties changes.
			estimateTotalLabel.SetBinding(Label.TextProperty, new Binding(".", converter: new CartTotalConverter()));
			estimateTotalLabel.SetDynamicResource(Label.FontFamilyProperty, "Bold");
			viewRoot.Children.Add(estimateTotalLabel);

			var balanceAfterCaption = new Label
			{
				Text = AppResources.CheckOut_Balance_After_Transaction,
				FontAttributes = FontAttributes.None,
				FontSize = Device.GetNamedSize(NamedSize.Body, typeof(Label))
			};
			Grid.SetColumn(balanceAfterCaption, 0);
			Grid.SetRow(balanceAfterCaption, 4);
			balanceAfterCaption.SetDynamicResource(Label.FontFamilyProperty, "Regular");
			viewRoot.Children.Add(balanceAfterCaption);

			var balanceAfterLabel = new Label
			{
				FontAttributes = FontAttributes.None,
				FontSize = Device.GetNamedSize(NamedSize.Body, typeof(Label)),
				HorizontalOptions = LayoutOptions.End
			};
			Grid.SetColumn(balanceAfterLabel, 1);
			Grid.SetRow(balanceAfterLabel, 4);
			// The same CartBalance value drives two bindings: the text is formatted as currency,
			// and the colour comes from NumericBalanceColorConverter.
			balanceAfterLabel.SetBinding(Label.TextProperty, new Binding(nameof(OrderPromotion.CartBalance), stringFormat: "{0:C}"));
			balanceAfterLabel.SetDynamicResource(Label.FontFamilyProperty, "Regular");
			balanceAfterLabel.SetBinding(Label.TextColorProperty, new Binding(nameof(OrderPromotion.CartBalance), converter: new NumericBalanceColorConverter()));
			viewRoot.Children.Add(balanceAfterLabel);

			var lowBalanceLabel = new Label
			{
				FontSize = Device.GetNamedSize(NamedSize.Body, typeof(Label)),
				FontAttributes = FontAttributes.Bold
			};
			Grid.SetColumn(lowBalanceLabel, 0);
			Grid.SetRow(lowBalanceLabel, 5);
			Grid.SetColumnSpan(lowBalanceLabel, 2);
			lowBalanceLabel.SetValue(Label.FontFamilyProperty, GetStaticResource("Bold"));
			lowBalanceLabel.SetValue(Label.TextColorProperty, GetStaticResource("AlertColor"));
			// FindAncestorBindingContext walks up the visual tree to the first ancestor whose
			// binding context is a ShoppingCartViewModel. Both paths are then resolved on that
			// view model, so visibility and text come from the cart, not the promotion. Until such
			// an ancestor exists, these bindings have no source.
			lowBalanceLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("Model.IsRemainingBalance",
				source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(ShoppingCartViewModel))));
			lowBalanceLabel.SetBinding(Label.TextProperty, new Binding("BalanceLowMessage",
				source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(ShoppingCartViewModel))));
			viewRoot.Children.Add(lowBalanceLabel);

			return viewRoot;
		}

		/// <summary>
		/// Looks the key up only in Application.Current's resource dictionary, not in page or
		/// element resources. It returns null when there is no current application or the key is
		/// absent, and callers store that null as the property value.
		/// </summary>
		private static object GetStaticResource(string key)
		{
			var application = Application.Current;
			if (application != null && application.Resources.TryGetValue(key, out var value))
			{
				return value;
			}

			return null;
		}
	}
}
