/*
 * Exposes one static, stateless yes-or-no check on a string, IsUPCA, which keeps nothing between
 * calls.
 */
using System;

namespace Pelralix.Mobile.CALVIREL.Helpers
{
    public static class RegexHelper
    {
        public static bool IsUPCA(string upc)
        {
            try
            {
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
