namespace Pelralix.Mobile.CALVIREL.Models
{
    /// <summary>
    /// Which of OrderUrl or OrderPhone is filled follows StoreOptions.
    /// </summary>
    public class StoresVerify
    {
        /// <summary>
        /// Can be Link or Phone
        /// </summary>
        public StoreOptions StoreOptions { get; set; }

        public string OrderUrl { get; set; }

        public string OrderPhone { get; set; }
    }
}
