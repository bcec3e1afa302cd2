using Pelralix.Mobile.CALVIREL.Standard.ViewModels.AdditionalOptions;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.ShopWithPartners;

/// <summary>
/// The instruction list's template for an entry: a step with a second action gets the two-action
/// card, any other step the one-action card, and an entry that is no step its plain text.
/// </summary>
public class AdditionalOptionsDataTemplateSelector : DataTemplateSelector
{
    public DataTemplate SingleActionTemplate { get; set; }
    public DataTemplate DoubleActionTemplate { get; set; }
    public DataTemplate BodyTemplate { get; set; }

    protected override DataTemplate OnSelectTemplate(object item, BindableObject container) => item switch
    {
        AdditionalOptionInstructionItemViewModel { ActionText2: not null } => DoubleActionTemplate,
        AdditionalOptionInstructionItemViewModel => SingleActionTemplate,
        _ => BodyTemplate
    };
}
