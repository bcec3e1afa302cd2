/*
 * Builds the view for one card item as a two-row grid: an image button above a link-style button.
 * Plain bindings read from the item's own binding context, which is a Card. Both commands come
 * from the nearest ancestor LandingViewModel, with the card passed as the parameter.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Pelralix.Mobile.CALVIREL.Standard.Models.User;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels;

namespace Pelralix.Mobile.CALVIREL.Standard.Views;

public partial class LandingPage : BaseContentPage
{
	private sealed partial class CardTemplate
	{
		/// <summary>
		/// Each call builds a new, separate element tree, so instances never share controls.
		/// </summary>
		internal object LoadDataTemplate()
		{
			// The fixed 300 height leaves about 60 (300 − 240) for the button row under the
			// 240-high image.
			var grid = new Grid
			{
				HorizontalOptions = LayoutOptions.Fill,
				VerticalOptions = LayoutOptions.Start,
				HeightRequest = 300,
				RowDefinitions = new RowDefinitionCollection
				{
					new RowDefinition(GridLength.Auto),
					new RowDefinition(GridLength.Auto)
				}
			};

			var cardImage = new ImageButton
			{
				Aspect = Aspect.AspectFit,
				HeightRequest = 240
			};
			Grid.SetRow(cardImage, 0);
			cardImage.SetBinding(AutomationProperties.HelpTextProperty, nameof(Card.AccessibleCardText));
			cardImage.SetValue(AutomationProperties.NameProperty, "card-image");
			// FindAncestorBindingContext walks up the parents to the first binding context of type
			// LandingViewModel, while the other bindings stay on the Card.
			cardImage.SetBinding(ImageButton.CommandProperty, new Binding(
				nameof(LandingViewModel.CardClickCommand),
				source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(LandingViewModel))));
			// "." binds the whole Card object as the command parameter.
			cardImage.SetBinding(ImageButton.CommandParameterProperty, ".");
			cardImage.SetBinding(ImageButton.SourceProperty, nameof(Card.ImageUrl));
			grid.Children.Add(cardImage);

			var barcodeButton = new Button();
			Grid.SetRow(barcodeButton, 1);
			barcodeButton.SetValue(AutomationProperties.HelpTextProperty, AccessibilityResources.Show_Card_Barcode_HelperText);
#pragma warning disable CS0618
			barcodeButton.FontSize = Device.GetNamedSize(NamedSize.Medium, barcodeButton.GetType());
#pragma warning restore CS0618
			barcodeButton.BackgroundColor = Colors.Transparent;
			// A dynamic resource re-applies the style if the resource entry changes at runtime.
			barcodeButton.SetDynamicResource(VisualElement.StyleProperty, "LinkButtonStyle");
			barcodeButton.HorizontalOptions = LayoutOptions.Fill;
			barcodeButton.SetBinding(Button.TextProperty, nameof(Card.ActivationText));
			barcodeButton.SetBinding(Button.CommandProperty, new Binding(
				nameof(LandingViewModel.ViewBarcodeCommand),
				source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(LandingViewModel))));
			// This local text colour overrides any TextColor setter in the style.
			barcodeButton.SetDynamicResource(Button.TextColorProperty, "FlyoutColor");
			barcodeButton.SetBinding(Button.CommandParameterProperty, ".");
			// Shows the bound activation text with its own casing.
			barcodeButton.TextTransform = TextTransform.None;
			barcodeButton.VerticalOptions = LayoutOptions.Start;
			grid.Children.Add(barcodeButton);

			return grid;
		}
	}
}
