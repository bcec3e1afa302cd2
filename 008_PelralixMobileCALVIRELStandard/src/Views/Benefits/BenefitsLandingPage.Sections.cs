using Pelralix.Mobile.CALVIREL.Standard.ViewModels;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Benefits;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Benefits;

/// <summary>
/// What the page's code-built layout names: the list of sections, the view of a section's
/// sub-section and the template of a sub-section's item.
/// </summary>
public partial class BenefitsLandingPage
{
    private CollectionView SectionCollectionView;

    private object CreateSectionView() => CreateSubSectionTemplate().CreateContent();

    /// <summary>
    /// One item: its icon beside its label; a tap runs the landing view model's
    /// ExpanderClickCommand with the item, which runs the item's action.
    /// </summary>
    private static DataTemplate CreateSectionItemTemplate() => new(() =>
    {
        var tap = new TapGestureRecognizer();
        tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(nameof(BenefitsLandingViewModel.ExpanderClickCommand),
            source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(BenefitsLandingViewModel))));
        tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));

        var image = new Image { HorizontalOptions = LayoutOptions.Start, VerticalOptions = LayoutOptions.Center };
        image.SetBinding(Image.SourceProperty, nameof(SectionItem.ImageUrl));
        image.SetDynamicResource(VisualElement.StyleProperty, "PromotionIconStyle");

        var label = new Label { FontAttributes = FontAttributes.Bold, LineBreakMode = LineBreakMode.WordWrap, MaxLines = 2, VerticalTextAlignment = TextAlignment.Center };
        label.SetBinding(Label.TextProperty, nameof(SectionItem.Label));
        label.SetDynamicResource(Label.TextColorProperty, "PrimaryColor");
        Grid.SetColumn(label, 1);

        var row = new Grid
        {
            ColumnDefinitions = { new ColumnDefinition(new GridLength(0.2, GridUnitType.Star)), new ColumnDefinition(new GridLength(0.8, GridUnitType.Star)) },
            MinimumHeightRequest = 60,
            Children = { image, label }
        };
        row.GestureRecognizers.Add(tap);
        return row;
    });
}
