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
		(BindingContext as LandingViewModel)?.FetchCommand.Execute(null);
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
