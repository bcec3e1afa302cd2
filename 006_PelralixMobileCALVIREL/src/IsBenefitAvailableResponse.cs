/*
 * Service reply carrying one flag for whether a benefit is available.
 */
namespace Pelralix.Mobile.CALVIREL
{
    internal sealed class IsBenefitAvailableResponse : BaseResponse
    {
        public bool IsAvailable { get; set; }
    }
}
