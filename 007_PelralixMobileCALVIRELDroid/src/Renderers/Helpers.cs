using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace Pelralix.Mobile.CALVIREL.Droid.Renderers
{
    /// <summary>
    /// What the renderers look up on the device.
    /// </summary>
    static class Helpers
    {
        /// <summary>
        /// The places matching an address; null when the lookup fails.
        /// </summary>
        public static async Task<IList<Location>> SafeGetLocationsAsync(string address)
        {
            try
            {
                return (await Geocoding.GetLocationsAsync(address))?.ToList();
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
