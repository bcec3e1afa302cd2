/*
 * Holds one preference entry: a decimal id, a code, a name, a description and an enabled flag.
 */
namespace Pelralix.Mobile.CALVIREL.Models.User
{
    /// <summary>
    /// Preference (from /preference/list)
    /// </summary>
    public class Preference
    {
        public decimal Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool EnabledFlag { get; set; }
    }
}
