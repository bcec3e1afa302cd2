/*
 * Loads the page's markup and clears every selection made in a collection view wired to this
 * handler, so a tapped row never stays selected.
 */
using Pelralix.Mobile.CALVIREL.Standard.Controls;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.AdditionalOptions;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.ShopWithPartners;

public partial class AdditionalOptionsInstructionPage : BaseContentPage
{
    public AdditionalOptionsInstructionPage()
    {
        InitializeComponent();
    }
    
    /// <summary>
    /// Setting null raises this event once more, but null is already set then, so no further event
    /// follows.
    /// </summary>
    private void AdditionalOptionsInstructionCollectionView_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        ((CollectionView)sender).SelectedItem = null;
    }
}
