namespace Pelralix.Mobile.CALVIREL.Models.Shared
{
    /// <summary>
    /// Describes the details of the current session
    /// </summary>
    /// <remarks>
    /// This is sent with every request to the server
    /// </remarks>
    public sealed class AuditInfo
    {
        /// <summary>
        /// Session details sent with every request.
        /// </summary>
        public string ClientIP { get; set; }
        public string SessionId { get; set; }
        public string OSPlatform { get; set; }
        public string OSProduct { get; set; }
        public string OSVersion { get; set; }
        public string ProcCount { get; set; }
        public string Resolution { get; set; }
    }
}
