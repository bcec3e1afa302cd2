using Pelralix.Mobile.CALVIREL.Standard.Models;
using Pelralix.Mobile.CALVIREL.Standard.Models.User;

namespace Pelralix.Mobile.CALVIREL.Standard.Services.Cards;

/// <summary>
/// The member's cards, through the API: GET users/cards and POST users/card-unfreeze.
/// </summary>
public class CardService : ICardService
{
    private readonly IApiManager _apiManager;

    public CardService(IApiManager apiManager)
    {
        _apiManager = apiManager;
    }

    /// <summary>
    /// Null when the cards cannot be had.
    /// </summary>
    public Task<List<Card>> GetCards()
    {
        var url = AppSettingsManager.Settings?.BaseUrl + "users/cards";
        return _apiManager.GetSingleAsync<List<Card>>(url);
    }

    /// <summary>
    /// Null when the call fails, an empty string when the card was unfrozen, and otherwise the
    /// server's reason for refusing.
    /// </summary>
    public async Task<string> UnfreezeCardAsync(long? cardId, string cardType)
    {
        var url = AppSettingsManager.Settings?.BaseUrl + "users/card-unfreeze";
        var result = await _apiManager.PostAsync<BaseModel>(new { cardId, cardType }, url);
        if (result == null)
        {
            return null;
        }

        return result.IsValid ? string.Empty : result.Message ?? AppResources.Unknown_Error;
    }
}
