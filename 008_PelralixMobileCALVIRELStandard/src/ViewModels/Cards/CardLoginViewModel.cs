/*
 * Card-area login view model that reuses LoginViewModel behaviour unchanged.
 */
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Login;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels.Cards
{
    public class CardLoginViewModel : LoginViewModel
    {
        public CardLoginViewModel()
        {
        }
    }
}
