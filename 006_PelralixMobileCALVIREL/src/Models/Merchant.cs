namespace Pelralix.Mobile.CALVIREL.Models
{
    /// <summary>
    /// A store banner that benefits can be filtered by.
    /// </summary>
    public class Merchant
    {
        public long Id { get; set; }

        public string Name { get; set; }

        public string ImageUrl { get; set; }
    }
}
