using Pelralix.Mobile.CALVIREL.Standard.Views;

namespace Pelralix.Mobile.CALVIREL.Standard.Controls;

/// <summary>
/// One step of a partner's instructions: its picture, its title and its text, styled by the
/// step's LabelStyle; a step with an action has its action text run Action1Command.
/// </summary>
public partial class AdditionalOptionsInstructionItem : BaseContentView
{
    public AdditionalOptionsInstructionItem()
    {
        InitializeComponent();
    }
}
