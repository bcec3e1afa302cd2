/*
 * Name and code pair; ToString returns Name, so string conversion shows the name rather than the
 * code.
 */
namespace Pelralix.Mobile.CALVIREL.Models.Shared
{
    public class State
    {
        public string Name { get; set; }
        public string Code { get; set; }
        public override string ToString()
        {
            return Name;
        }
    }
}
