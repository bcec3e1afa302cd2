using System.Collections.ObjectModel;
using Pelralix.Mobile.CALVIREL.Standard.Helpers;
using Pelralix.Mobile.CALVIREL.Standard.Models;
using Pelralix.Mobile.CALVIREL.Standard.Models.User;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.Services.LoadingIndicator;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels;

/// <summary>
/// What the card, account and registration pages share: a card's barcode, the member's accounts,
/// the busy indicator and the header image.
/// </summary>
public partial class BaseViewModel<T>
{
    public ImageSource HeaderImage { get; } = ImageSource.FromFile("healthybenefitsheader");

    /// <summary>
    /// The address of the page that draws the barcode of the card with the given id, or with
    /// useFirstCard of the first card when none has that id. A web view sends no bearer token, so
    /// the address carries a one-off card token from the API. barcodeFound is false, and the
    /// address null, when there is no such card or no token.
    /// </summary>
    protected static async Task<(string url, bool barcodeFound)> GetBarcodeUrl(long cardId, List<Card> cards, bool useFirstCard = false)
    {
        var card = cards?.FirstOrDefault(t => t.Id == cardId) ?? (useFirstCard ? cards?.FirstOrDefault() : null);
        if (card == null)
            return (null, false);

        var response = await Api.GetSingleAsync<CardTokenResponse>($"{AppSettingsManager.Settings?.BaseUrl}get-card-token?cardId={card.Id}");
        if (string.IsNullOrWhiteSpace(response?.Token))
            return (null, false);

        return ($"{AppSettingsManager.Settings?.VaultServiceUrl}api/Barcode?guidToken={response.Token}", true);
    }

    /// <summary>
    /// The accounts of the member's HS ID sign-in: its refresh token is exchanged for an access
    /// token (the new refresh token is kept), which lists the accounts. Null when either call fails.
    /// </summary>
    public async Task<ObservableCollection<Account>> FetchAccounts()
    {
        var token = await Api.GetHsIdTokenResponse();
        if (string.IsNullOrWhiteSpace(token?.AccessToken))
            return null;

        await SecureSettings.SetHsIdRefreshToken(token.RefreshToken);
        var accountInfo = await Api.GetMemberAccountInfo(token.AccessToken);
        return accountInfo?.Accounts?.ToObservable();
    }

    protected void HideLoading() => ServiceProvider?.GetService<ILoadingService>()?.HideLoadingAsync();
}
