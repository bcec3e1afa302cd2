using Xamarin.Forms;

namespace Pelralix.Mobile.CALVIREL.Standard.Effects
{
    /// <summary>
    /// Tints an image with TintColor; on Android the platform effect exported as
    /// "Pelralix.Mobile.CALVIREL.Droid.TintEffect" (Renderers/TintEffect) paints it.
    /// </summary>
    public class TintEffect : RoutingEffect
    {
        public TintEffect()
            : base("Pelralix.Mobile.CALVIREL.Droid.TintEffect")
        {
        }

        public Color TintColor { get; set; }
    }
}
