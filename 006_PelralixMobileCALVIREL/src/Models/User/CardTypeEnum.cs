namespace Pelralix.Mobile.CALVIREL.Models.User
{
    public enum CardTypeEnum
    {
        /// <summary>
        /// S3 is 0, so an unset card type reads as an access card.
        /// </summary>
        S3, // Access Card
        DB // Rewards Card
    }
}
