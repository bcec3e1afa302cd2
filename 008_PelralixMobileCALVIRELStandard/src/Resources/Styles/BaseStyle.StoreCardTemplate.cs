/*
 * Builds a store card as a Grid in code, with the same look as a XAML data template. One method
 * lays out a two-column grid, binds its labels to the current item's store fields and stacks them
 * in rows 0 to 4. It sends taps on the card and on the directions button to commands on the
 * nearest ancestor StoreFinderViewModel, passing the item as the parameter.
 */
using CommunityToolkit.Maui.Behaviors;
using CommunityToolkit.Maui.Converters;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Compatibility;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;
using Pelralix.Mobile.CALVIREL.Standard.Converters;
using Pelralix.Mobile.CALVIREL.Standard.Models;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels;

namespace Pelralix.Mobile.CALVIREL.Standard.Resources.Styles {
	[XamlFilePath ("Resources/Styles/BaseStyle.xaml")]
	public partial class BaseStyle : ResourceDictionary {
		public BaseStyle () {
			InitializeComponent ();
		}

		/// <summary>
		/// Returns a new Grid on each call, so every list cell gets its own controls. The
		/// BindingContext must supply Name, AddressOne, City, State, Zip and Distance.
		/// </summary>
		Grid LoadStoreTemplate () {
			var grid = new Grid {
				ColumnSpacing = 0,
				RowSpacing = 0,
			};
			grid.SetDynamicResource (Layout.PaddingProperty, "ListPadding");
			// With a 3:2 star split, a content width of 500 gives 300 to the text column and 200
			// to the button column.
			grid.ColumnDefinitions.Add (new ColumnDefinition { Width = new GridLength (3, GridUnitType.Star) });
			grid.ColumnDefinitions.Add (new ColumnDefinition { Width = new GridLength (2, GridUnitType.Star) });

			// Row 0's height follows the RowHeightStandard resource, so it changes when that
			// resource is replaced. The other rows size to their content.
			var titleRow = new RowDefinition ();
			((IDynamicResourceHandler)titleRow).SetDynamicResource (RowDefinition.HeightProperty, "RowHeightStandard");
			grid.RowDefinitions.Add (titleRow);
			grid.RowDefinitions.Add (new RowDefinition { Height = GridLength.Auto });
			grid.RowDefinitions.Add (new RowDefinition { Height = GridLength.Auto });
			grid.RowDefinitions.Add (new RowDefinition { Height = GridLength.Auto });
			grid.RowDefinitions.Add (new RowDefinition { Height = GridLength.Auto });
			grid.RowDefinitions.Add (new RowDefinition { Height = GridLength.Auto });

			var tap = new TapGestureRecognizer { NumberOfTapsRequired = 1 };
			// The binding searches up the tree for a BindingContext of type StoreFinderViewModel.
			// The "." path passes the tapped item itself as the command parameter.
			tap.SetBinding (TapGestureRecognizer.CommandProperty, new Binding ("StoreTapped",
				source: new RelativeBindingSource (RelativeBindingSourceMode.FindAncestorBindingContext, typeof (StoreFinderViewModel))));
			tap.SetBinding (TapGestureRecognizer.CommandParameterProperty, new Binding ("."));
			grid.GestureRecognizers.Add (tap);

			// The NoMargin indexer lookups are read once at build time, unlike SetDynamicResource,
			// so later changes to that resource do not reach existing cards.
			var nameLabel = new Label {
				Margin = (Thickness)this["NoMargin"],
				Padding = (Thickness)this["NoMargin"],
				LineBreakMode = LineBreakMode.NoWrap,
			};
			nameLabel.SetDynamicResource (VisualElement.StyleProperty, "StoreTitleLabelStyle");
			nameLabel.SetBinding (Label.TextProperty, new Binding ("Name"));
			grid.Add (nameLabel, 0, 0);

			var addressLabel = new Label {
				Margin = (Thickness)this["NoMargin"],
				Padding = (Thickness)this["NoMargin"],
				FontSize = Device.GetNamedSize (NamedSize.Small, typeof (Label)),
				LineBreakMode = LineBreakMode.TailTruncation,
			};
			addressLabel.SetBinding (Label.TextProperty, new Binding ("AddressOne"));
			grid.Add (addressLabel, 0, 1);

			var cityLabel = new Label {
				FontSize = Device.GetNamedSize (NamedSize.Small, typeof (Label)),
				LineBreakMode = LineBreakMode.TailTruncation,
			};
			// For City "Austin", State "TX" and Zip "78701", the format yields "Austin, TX 78701".
			cityLabel.SetBinding (Label.TextProperty, new MultiBinding {
				StringFormat = "{0}, {1} {2}",
				Bindings = {
					new Binding ("City"),
					new Binding ("State"),
					new Binding ("Zip"),
				},
			});
			grid.Add (cityLabel, 0, 2);

			var distanceStack = new StackLayout {
				HorizontalOptions = LayoutOptions.Start,
				Orientation = StackOrientation.Horizontal,
				VerticalOptions = LayoutOptions.Start,
			};
			// Spanning both columns lets the icon and distance text use width under the button
			// column.
			Grid.SetColumnSpan (distanceStack, 2);

			var locationImage = new Image {
				Source = ImageSource.FromFile ("location"),
			};
			locationImage.SetDynamicResource (IconTintColorBehavior.TintColorProperty, "PrimaryColor");
			distanceStack.Children.Add (locationImage);

			var distanceSpan = new Span ();
			distanceSpan.SetBinding (Span.TextProperty, new Binding ("Distance"));
			var distanceLabel = new Label {
				FontSize = Device.GetNamedSize (NamedSize.Small, typeof (Label)),
				LineBreakMode = LineBreakMode.NoWrap,
			};
			distanceLabel.SetDynamicResource (VisualElement.StyleProperty, "ListItemTextStyle");
			distanceLabel.SetDynamicResource (Label.TextColorProperty, "CalvirelBlue");
			// The bound span is followed by a fixed span, so a Distance of 2.4 shows as "2.4 mi".
			distanceLabel.FormattedText = new FormattedString {
				Spans = {
					distanceSpan,
					new Span { Text = " mi" },
				},
			};
			distanceStack.Children.Add (distanceLabel);
			grid.Add (distanceStack, 0, 3);

			// The same localized string serves as visible text, AutomationId, accessible name and
			// help text.
			var directionsButton = new Button {
				Padding = new Thickness (5),
				AutomationId = AppResources.Directions_Button,
				CornerRadius = 15,
				FontSize = Device.GetNamedSize (NamedSize.Small, typeof (Button)),
				HorizontalOptions = LayoutOptions.End,
				Text = AppResources.Directions_Button,
				VerticalOptions = LayoutOptions.Center,
			};
			directionsButton.SetValue (AutomationProperties.HelpTextProperty, AppResources.Directions_Button);
			directionsButton.SetValue (AutomationProperties.NameProperty, AppResources.Directions_Button);
			directionsButton.SetDynamicResource (VisualElement.BackgroundColorProperty, "SecondaryColor");
			// The border color is copied once from the dictionary, while background and text color
			// follow dynamic resources.
			directionsButton.SetValue (Button.BorderColorProperty, this["BorderColor"]);
			directionsButton.SetBinding (Button.CommandProperty, new Binding ("DirectionsCommand",
				source: new RelativeBindingSource (RelativeBindingSourceMode.FindAncestorBindingContext, typeof (StoreFinderViewModel))));
			directionsButton.SetBinding (Button.CommandParameterProperty, new Binding ("."));
			directionsButton.SetDynamicResource (Button.TextColorProperty, "PrimaryTextColor");
			// The button sits in row 0 beside the store name, right-aligned in the narrower
			// column.
			grid.Add (directionsButton, 1, 0);

			// The one-unit black line spans both columns and sits at the bottom of row 4, dividing
			// this card from the next.
			var separator = new BoxView {
				BackgroundColor = Colors.Black,
				HeightRequest = 1,
				VerticalOptions = LayoutOptions.End,
			};
			Grid.SetColumnSpan (separator, 2);
			grid.Add (separator, 0, 4);

			return grid;
		}
	}
}
