/*
 * Holds a catalog URL and the last catalog request, both as strings.
 */
using Pelralix.Mobile.CALVIREL.Models.Shared;

namespace Pelralix.Mobile.CALVIREL.Models.User
{
    public class CatalogResponse
    {
        public string LastCatalogRequest { get; set; }
        public string CatalogUrl { get; set; }
    }
}
