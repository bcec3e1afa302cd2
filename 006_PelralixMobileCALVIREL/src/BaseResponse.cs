namespace Pelralix.Mobile.CALVIREL
{
    /// <summary>
    /// What every service reply carries: whether the request was accepted, and the server's
    /// message (empty on success).
    /// </summary>
    public class BaseResponse
    {
        public bool IsValid { get; set; }

        public string Message { get; set; }

        /// <summary>
        /// The number of the server's message, for a reply whose next step depends on it (a card
        /// registration).
        /// </summary>
        public long MessageNumber { get; set; }
    }
}
