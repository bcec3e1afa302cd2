namespace Pelralix.Mobile.CALVIREL.Services
{
    /// <summary>
    /// Whitelist of Additional Properties to be tracked
    /// </summary>
    public enum AdditionalProperty
    {
        /// <summary>
        /// Members number by position from TermSearched at 0, so add new ones last.
        /// </summary>
        TermSearched,
        CategorySelected,
        DepartmentSelected,
        LocationSearched,
        BannerSelected,
        LocationUsed,
        AddressOfStore,
        PromotionId,
        ProductId,
        Department,
        OfferOrCoupon
    }
}
