namespace Pelralix.Mobile.CALVIREL.Standard.Views.Benefits;

public partial class HSDiscounts
{
    /// <summary>
    /// The search entry's handler: the selected department's offers are narrowed to the text as it
    /// is typed, and shown whole again once it is cleared.
    /// </summary>
    private void EntryEx_TextChanged(object sender, TextChangedEventArgs e) => _viewModel.SearchCommand.Execute(e.NewTextValue);
}
