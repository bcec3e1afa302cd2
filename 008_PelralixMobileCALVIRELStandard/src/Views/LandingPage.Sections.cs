using CommunityToolkit.Maui.Behaviors;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Maui.Views;
using Microsoft.Extensions.DependencyInjection;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels;
#if ANDROID
using Android.Content;
using Pelralix.Mobile.CALVIREL.Standard.Models.User;
using Pelralix.Mobile.CALVIREL.Standard.Services.App;
#endif
using Pelralix.Mobile.CALVIREL.Standard.Services.Authentication;
using Pelralix.Mobile.CALVIREL.Standard.Services.Logging;

namespace Pelralix.Mobile.CALVIREL.Standard.Views;

public partial class LandingPage : BaseContentPage
{

	public LandingPage()
	{
		InitializeComponent();
		BindableLayout.SetItemTemplate(CardsView, new DataTemplate(new CardTemplate().LoadDataTemplate));
		BindableLayout.SetItemTemplate(SectionsView, new DataTemplate(CreateSectionExpander));
		BindableLayout.SetItemTemplate(PromotionItemsView, CreatePromotionItemTemplate());
	}

	// Builds one collapsible group bound to an ExpanderHeaderSection.
	private View CreateSectionExpander()
	{
		var separator = new BoxView();
		Grid.SetRow(separator, 0);
		Grid.SetColumn(separator, 0);
		Grid.SetColumnSpan(separator, 2);
		separator.SetDynamicResource(VisualElement.StyleProperty, "SeparatorStyle");

		var caption = new Label
		{
			FontAttributes = FontAttributes.Bold,
			FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
			FontAutoScalingEnabled = true,
			LineBreakMode = LineBreakMode.WordWrap,
			HorizontalOptions = LayoutOptions.Start
		};
		Grid.SetRow(caption, 1);
		Grid.SetColumn(caption, 0);
		caption.SetBinding(AutomationProperties.HelpTextProperty, new Binding(nameof(ExpanderHeaderSection.HelperText), BindingMode.OneWay));
		caption.SetBinding(Label.TextProperty, nameof(ExpanderHeaderSection.Caption));
		caption.SetDynamicResource(Label.TextColorProperty, "PrimaryColor");

		var chevron = new Image
		{
			HorizontalOptions = LayoutOptions.End,
			VerticalOptions = LayoutOptions.Start,
			Source = ImageSource.FromFile("chevron_down_white")
		};
		Grid.SetRow(chevron, 1);
		Grid.SetColumn(chevron, 1);
		chevron.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(ExpanderHeaderSection.HasItems), BindingMode.OneWay));

		var tint = new IconTintColorBehavior();
		if (Application.Current != null && Application.Current.Resources.TryGetValue("PrimaryColor", out var primaryColor))
		{
			tint.TintColor = primaryColor as Color;
		}
		chevron.Behaviors.Add(tint);

		var expandedTrigger = new DataTrigger(typeof(Image))
		{
			Binding = new Binding(nameof(Expander.IsExpanded), source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor, typeof(Expander))),
			Value = "True"
		};
		expandedTrigger.Setters.Add(new Setter { Property = Image.SourceProperty, Value = ImageSource.FromFile("chevron_up_white") });
		chevron.Triggers.Add(expandedTrigger);

		var header = new Grid
		{
			ColumnDefinitions =
			{
				new ColumnDefinition(new GridLength(0.9, GridUnitType.Star)),
				new ColumnDefinition(new GridLength(0.1, GridUnitType.Star))
			},
			RowDefinitions =
			{
				new RowDefinition(new GridLength(1)),
				new RowDefinition(GridLength.Star)
			}
		};
		AutomationProperties.SetIsInAccessibleTree(header, false);
		header.Children.Add(separator);
		header.Children.Add(caption);
		header.Children.Add(chevron);

		var content = new StackLayout();
		AutomationProperties.SetIsInAccessibleTree(content, false);
		content.SetBinding(BindableLayout.ItemsSourceProperty, nameof(ExpanderHeaderSection.Sections));
		BindableLayout.SetItemTemplate(content, new DataTemplate(CreateSubSectionView));

		var expander = new Expander
		{
			IsExpanded = true,
			Direction = ExpandDirection.Down,
			Header = header,
			Content = content
		};
		AutomationProperties.SetIsInAccessibleTree(expander, false);

		return expander;
	}
}
