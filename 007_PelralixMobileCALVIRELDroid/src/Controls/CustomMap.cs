using System.Collections.Generic;
using Xamarin.Forms.Maps;

namespace Pelralix.Mobile.CALVIREL.Standard.Controls
{
    /// <summary>
    /// The older version's store map (Xamarin.Forms.Maps): the store pins whose markers open
    /// directions when their info window is tapped (Renderers/CustomMapRenderer).
    /// </summary>
    public class CustomMap : Map
    {
        public List<Pin> CustomPins { get; set; } = new List<Pin>();
    }
}
