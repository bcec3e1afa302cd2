using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels;

namespace Pelralix.Mobile.CALVIREL.Standard.Views;

public partial class LandingPage : BaseContentPage
{
	/// <summary>
	/// The member's landing data is fetched each time the page shows, as the other pages fetch theirs.
	/// </summary>
	protected override void OnAppearing()
	{
		base.OnAppearing();
		var viewModel = BindingContext as LandingViewModel;
		viewModel?.FetchCommand.Execute(null);
		// The shell's flyout follows the member signed in (header, Profile, Notifications, Contact Us).
		DependencyService.Resolve<AppShellViewModel>()?.FetchCommand.Execute(null);
		// The home address is looked up until it is known, the member's announcement once a log-in
		// (AppData.LastMessageCheck, which the log-out clears); neither holds up the page.
		_ = viewModel?.GetHomeAddressAsync();
		if (AppData.LastMessageCheck == default)
		{
			_ = viewModel?.CheckForAndDisplayMemberMessageAsync();
		}
	}

	/// <summary>
	/// The landing is home: its bar shows the heading image and the card, and the cart when the
	/// member can shop online.
	/// </summary>
	protected override void ConfigureNavigation(INavigation navigation, bool showHeadingImage = false, bool showBack = false, bool showCard = false, bool showHome = false, bool showCart = false)
	{
		navigation = Navigation;
		base.ConfigureNavigation(navigation, showHeadingImage: true, showBack: false, showCard: true, showHome: false, showCart: Settings.ShowCart);
	}

	/// <summary>
	/// Builds one group of an expanded section: its caption and a row per promotion, whose tap
	/// opens the promotion's benefits (LandingViewModel.ExpanderClickCommand).
	/// </summary>
	private View CreateSubSectionView()
	{
		var caption = new Label { FontAttributes = FontAttributes.Bold, LineBreakMode = LineBreakMode.WordWrap };
		caption.SetDynamicResource(Label.TextColorProperty, "PrimaryColor");
		caption.SetBinding(Label.TextProperty, nameof(ExpanderSubSection.Caption));
		caption.SetBinding(IsVisibleProperty, nameof(ExpanderSubSection.ShowCaption));

		var items = new StackLayout();
		items.SetBinding(BindableLayout.ItemsSourceProperty, nameof(ExpanderSubSection.Items));
		BindableLayout.SetItemTemplate(items, new DataTemplate(() =>
		{
			var label = new Label { LineBreakMode = LineBreakMode.WordWrap };
			label.SetBinding(Label.TextProperty, nameof(SectionItem.Label));
			var tap = new TapGestureRecognizer();
			tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(
				nameof(LandingViewModel.ExpanderClickCommand),
				source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(LandingViewModel))));
			tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
			label.GestureRecognizers.Add(tap);
			return label;
		}));

		return new StackLayout { Children = { caption, items } };
	}
}
