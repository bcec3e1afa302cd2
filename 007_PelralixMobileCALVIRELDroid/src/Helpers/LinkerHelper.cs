/*
 * Defines only a static read-only false flag and a static constructor that reads it into a local.
 */
namespace Pelralix.Mobile.CALVIREL.Droid.Helpers
{
    public static class LinkerHelper
    {
        static readonly bool _falseflag = false;

        static LinkerHelper()
        {
            var x = _falseflag;
        }
    }
}
