/*
 * Shows the instructions for one additional option. The enum-taking constructor creates the view
 * model. Appearing runs its fetch command, and a tapped item is passed on to its item-details
 * command. The navigation options are always overridden.
 */
using Pelralix.Mobile.CALVIREL.Standard.Models.AdditionalOptions;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.AdditionalOptions;
using System.Linq;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.ShopWithPartners;

public partial class AdditionalOptionsInstructionPage : BaseContentPage
{
    /// <summary>
    /// Null when BindingContext is unset or holds another type.
    /// </summary>
    private AdditionalOptionsInstructionsViewModel _currentViewModel => BindingContext as AdditionalOptionsInstructionsViewModel;

    public AdditionalOptionsInstructionPage()
    {
        InitializeComponent();
    }

    public AdditionalOptionsInstructionPage(AdditionalOptionsEnum additionalOptionsEnum) : this()
    {
        BindingContext = new AdditionalOptionsInstructionsViewModel(additionalOptionsEnum);
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        _currentViewModel.FetchCommand?.Execute(null);
    }

    protected override void ConfigureNavigation(INavigation navigation, bool showHeadingImage = false, bool showBack = false, bool showCard = false, bool showHome = false, bool showCart = false)
    {
        // The caller's values are replaced. The page's own Navigation is used, back, card, home
        // and cart are always hidden, and only showHeadingImage passes through.
        navigation = Navigation;
        showCard = false;
        showHome = false;
        showCart = false;
        showBack = false;
        base.ConfigureNavigation(navigation, showHeadingImage, showBack, showCard, showHome, showCart);
    }

    private void AdditionalOptionsInstructionCollectionView_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        // Clearing the selection below fires this handler again with no selected item. This return
        // ends that second call.
        if ((sender as CollectionView).SelectedItem == null)
        {
            return;
        }

        var selectedItem = e.CurrentSelection.FirstOrDefault() as AdditionalOptionInstructionItemViewModel;
        (sender as CollectionView).SelectedItem = null;
        _currentViewModel.ItemDetailsCommand.Execute(selectedItem);
    }
}
