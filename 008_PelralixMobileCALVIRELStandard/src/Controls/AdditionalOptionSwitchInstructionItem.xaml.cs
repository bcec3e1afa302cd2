using Pelralix.Mobile.CALVIREL.Standard.Views;

namespace Pelralix.Mobile.CALVIREL.Standard.Controls;

/// <summary>
/// A step of a partner's instructions with two actions: its picture, its title, and each action's
/// text, which runs that action's command.
/// </summary>
public partial class AdditionalOptionSwitchInstructionItem : BaseContentView
{
    public AdditionalOptionSwitchInstructionItem()
    {
        InitializeComponent();
    }
}
