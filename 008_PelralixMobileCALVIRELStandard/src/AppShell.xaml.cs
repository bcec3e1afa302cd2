/*
 * Builds each shell flyout row in code as a two-column grid, with the bound title on the left and
 * a tinted bound icon on the right, both styled from dynamic resources.
 */
using CommunityToolkit.Maui.Behaviors;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Storage;

using Pelralix.Mobile.CALVIREL.Standard.Framework.Enums;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels;
using Pelralix.Mobile.CALVIREL.Standard.Views;
using Pelralix.Mobile.CALVIREL.Standard.Framework.Services;

namespace Pelralix.Mobile.CALVIREL.Standard
{
	public partial class AppShell : BaseAppShell
	{
		public AppShell()
		{
			InitializeComponent();
			// The template calls CreateFlyoutItemView once per flyout item, so no views are shared
			// between rows.
			ItemTemplate = new DataTemplate(CreateFlyoutItemView);
            Initialize();
        }

		private static object CreateFlyoutItemView()
		{
			// Star weights split the width 80/20; a 300-unit row gives 240 to the title and 60 to
			// the icon.
			var grid = new Grid
			{
				ColumnDefinitions =
				{
					new ColumnDefinition(new GridLength(0.8, GridUnitType.Star)),
					new ColumnDefinition(new GridLength(0.2, GridUnitType.Star))
				}
			};

			var titleLabel = new Label();
			titleLabel.SetDynamicResource(VisualElement.StyleProperty, "FlyoutItemLabel");
			titleLabel.SetBinding(Label.TextProperty, "Title");
			Grid.SetColumn(titleLabel, 0);
			grid.Children.Add(titleLabel);

			var icon = new Image();
			icon.SetBinding(Image.SourceProperty, "FlyoutIcon");
			var tintBehavior = new IconTintColorBehavior();
			icon.Behaviors.Add(tintBehavior);
			// Copies the tint resolved on the image into the behavior whenever that value changes,
			// such as when the resource is replaced.
			icon.PropertyChanged += (s, e) =>
			{
				if (e.PropertyName == IconTintColorBehavior.TintColorProperty.PropertyName)
					tintBehavior.TintColor = (Microsoft.Maui.Graphics.Color)icon.GetValue(IconTintColorBehavior.TintColorProperty);
			};
			// The handler is attached first so the value applied here also reaches the behavior.
			icon.SetDynamicResource(IconTintColorBehavior.TintColorProperty, "PrimaryColor");
			icon.SetDynamicResource(VisualElement.StyleProperty, "FlyoutItemIcon");
			Grid.SetColumn(icon, 1);
			grid.Children.Add(icon);

			return grid;
		}
	}
}
