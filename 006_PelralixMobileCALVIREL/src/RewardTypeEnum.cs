// ReSharper disable InconsistentNaming
namespace Pelralix.Mobile.CALVIREL
{
    public enum RewardTypeEnum
    {
        /// <summary>
        /// VR is 0, so an unset RewardTypeEnum reads as VR.
        /// </summary>
        VR, // Visa Rewards Card
        VM, // Visa Access Card
        VRS,// Visa Rewards Card Single Use
        VRM // Visa Rewards Card Multi Use
    }
}
