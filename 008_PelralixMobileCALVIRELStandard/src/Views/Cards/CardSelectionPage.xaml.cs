using Pelralix.Mobile.CALVIREL.Standard.Models.User;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Cards;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Cards;

/// <summary>
/// The member's cards of one type (all of them for CardType.None), opened as a modal; a tapped
/// card opens its detail page.
/// </summary>
public partial class CardSelectionPage : BaseContentPage
{
    CardSelectionViewModel CurrentViewModel => BindingContext as CardSelectionViewModel;

    public CardSelectionPage(CardType cardFilter)
    {
        InitializeComponent();
        CurrentViewModel.CardFilter = cardFilter;
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        CurrentViewModel.FetchCommand.Execute(null);
    }
}
