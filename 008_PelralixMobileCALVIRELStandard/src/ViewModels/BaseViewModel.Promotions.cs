using Pelralix.Mobile.CALVIREL.Standard.Models;
using Pelralix.Mobile.CALVIREL.Standard.Services;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels;

public partial class BaseViewModel<T>
{
    /// <summary>
    /// The member's landing data: cards and promotions. It is cached under the user name followed
    /// by PromotionCacheSuffix, where the card pages read it back when offline.
    /// </summary>
    protected Task<LandingModel> GetMemberPromotions(string userName) =>
        Api.GetSingleAsync<LandingModel>(AppSettingsManager.Settings?.BaseUrl + "benefit/memberpromotions", optionalCacheKey: userName + PromotionCacheSuffix);
}
