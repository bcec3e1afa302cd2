/*
 * Keeps one PropertyChangedEventArgs per property name in a static readonly field, so raising a
 * change notice reuses a single object instead of allocating a new one each time. Every field's
 * string comes from nameof on the field itself, so field name and notice text always match. A
 * listener, however, hears a notice only if the model property carries that exact name. The class
 * is internal, so only this assembly can use these.
 */
using System.ComponentModel;

namespace Pelralix.Mobile.CALVIREL.Standard.Models.Benefits;

/// <summary>
/// The change notices the offer models raise, one per property name, made once and shared.
/// </summary>
internal static class PropArgs
{
    /// <summary>
    /// nameof here names this field, so the string is 'AllowFavoriting'; renaming the field changes
    /// the notice text with it.
    /// </summary>
    public static readonly PropertyChangedEventArgs AllowFavoriting = new(nameof(AllowFavoriting));
    public static readonly PropertyChangedEventArgs BannerList = new(nameof(BannerList));
    public static readonly PropertyChangedEventArgs BenefitId = new(nameof(BenefitId));
    public static readonly PropertyChangedEventArgs Benefits = new(nameof(Benefits));
    public static readonly PropertyChangedEventArgs BorderColor = new(nameof(BorderColor));
    public static readonly PropertyChangedEventArgs Brand = new(nameof(Brand));
    public static readonly PropertyChangedEventArgs DepartmentName = new(nameof(DepartmentName));
    /// <summary>
    /// DepartmentName and DepartmentNameDisplay are separate notices, so a listener bound to one
    /// hears nothing when only the other is raised.
    /// </summary>
    public static readonly PropertyChangedEventArgs DepartmentNameDisplay = new(nameof(DepartmentNameDisplay));
    public static readonly PropertyChangedEventArgs DepartmentOrder = new(nameof(DepartmentOrder));
    public static readonly PropertyChangedEventArgs Description = new(nameof(Description));
    public static readonly PropertyChangedEventArgs EffectiveEndDate = new(nameof(EffectiveEndDate));
    public static readonly PropertyChangedEventArgs FavoriteText = new(nameof(FavoriteText));
    public static readonly PropertyChangedEventArgs FreshProducePerksFlag = new(nameof(FreshProducePerksFlag));
    public static readonly PropertyChangedEventArgs HasFreshProducePerks = new(nameof(HasFreshProducePerks));
    public static readonly PropertyChangedEventArgs HelpText = new(nameof(HelpText));
    public static readonly PropertyChangedEventArgs Id = new(nameof(Id));
    /// <summary>
    /// Inside this class ImageSource means this field, a change notice, not the MAUI ImageSource
    /// type, because the field shadows the type name here.
    /// </summary>
    public static readonly PropertyChangedEventArgs ImageSource = new(nameof(ImageSource));
    public static readonly PropertyChangedEventArgs ImageUrl = new(nameof(ImageUrl));
    public static readonly PropertyChangedEventArgs IsClipped = new(nameof(IsClipped));
    public static readonly PropertyChangedEventArgs IsFavorite = new(nameof(IsFavorite));
    public static readonly PropertyChangedEventArgs IsFirst = new(nameof(IsFirst));
    public static readonly PropertyChangedEventArgs IsLocked = new(nameof(IsLocked));
    public static readonly PropertyChangedEventArgs IsSelected = new(nameof(IsSelected));
    public static readonly PropertyChangedEventArgs IsTileOffer = new(nameof(IsTileOffer));
    public static readonly PropertyChangedEventArgs IsUnlocked = new(nameof(IsUnlocked));
    public static readonly PropertyChangedEventArgs LockedOfferMessage = new(nameof(LockedOfferMessage));
    public static readonly PropertyChangedEventArgs Name = new(nameof(Name));
    public static readonly PropertyChangedEventArgs PopularOrder = new(nameof(PopularOrder));
    public static readonly PropertyChangedEventArgs ProduceOnlyFlag = new(nameof(ProduceOnlyFlag));
    public static readonly PropertyChangedEventArgs PromotionDetail = new(nameof(PromotionDetail));
    public static readonly PropertyChangedEventArgs PromotionId = new(nameof(PromotionId));
    public static readonly PropertyChangedEventArgs SavingsAmount = new(nameof(SavingsAmount));
    public static readonly PropertyChangedEventArgs SyndicatedOfferId = new(nameof(SyndicatedOfferId));
    public static readonly PropertyChangedEventArgs SyndicatorRefId = new(nameof(SyndicatorRefId));
    public static readonly PropertyChangedEventArgs UnlockCountRemaining = new(nameof(UnlockCountRemaining));
    public static readonly PropertyChangedEventArgs UnlockRequired = new(nameof(UnlockRequired));
    /// <summary>
    /// Fields run in order of name. A new property name needs its own field here before a model can
    /// raise it through this class.
    /// </summary>
    public static readonly PropertyChangedEventArgs UpcPlu = new(nameof(UpcPlu));
}
