using Pelralix.Mobile.CALVIREL.Standard.Models.User;

namespace Pelralix.Mobile.CALVIREL.Standard.Services.Cards;

public interface ICardService
{
    /// <summary>
    /// Gets cards
    /// </summary>
    /// <returns>Cards</returns>
    Task<List<Card>> GetCards();

    /// <summary>
    /// Unfreezes card
    /// </summary>
    /// <param name="cardId">Card id</param>
    /// <param name="cardType">Card type to check</param>
    /// <returns>Result message</returns>
    Task<string> UnfreezeCardAsync(long? cardId, string cardType);
}
