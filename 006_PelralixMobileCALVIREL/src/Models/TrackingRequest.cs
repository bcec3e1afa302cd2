using Pelralix.Mobile.CALVIREL.Models.Shared;

namespace Pelralix.Mobile.CALVIREL.Models
{
    /// <summary>
    /// Configures a call to the TrackingService
    /// </summary>
    public sealed class TrackingRequest
    {
        public AuditInfo AuditInfo { get; set; }
        /// <summary>
        /// Client Marketing Tracking Key
        /// </summary>
        public string TrackingKey { get; set; }

        /// <summary>
        /// Held as decimal to match the server's product id type.
        /// </summary>
        public decimal ProductId { get; set; }

        public string Url { get; set; }

        public TrackTypes Type { get; set; }
    }
}
