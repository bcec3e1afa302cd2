using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Widget;
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Pelralix.Mobile.CALVIREL.Droid.Renderers;
using FormsTintEffect = Pelralix.Mobile.CALVIREL.Standard.Effects.TintEffect;

[assembly: ResolutionGroupName("Pelralix.Mobile.CALVIREL.Droid")]
[assembly: ExportEffect(typeof(TintEffect), "TintEffect")]
namespace Pelralix.Mobile.CALVIREL.Droid.Renderers
{
    /// <summary>
    /// Applies the Forms TintEffect color to an ImageView, replacing its visible pixels with that
    /// color (SrcIn) while keeping transparency.
    /// </summary>
    public class TintEffect : PlatformEffect
    {
        /// <summary>
        /// Any failure is swallowed, leaving the image untinted rather than stopping the page.
        /// </summary>
        protected override void OnAttached()
        {
            try
            {
                //get our Forms class first
                var formsEffect = (FormsTintEffect)Element.Effects.FirstOrDefault(e => e is FormsTintEffect);

                // if not exist go out
                if (formsEffect == null)
                    return;

                // if control is not image go out
                if (!(Control is ImageView resizableImageView))
                    return;

                // create color filer and change in image tint
                var porterDuffColorFilter = new PorterDuffColorFilter(formsEffect.TintColor.ToAndroid(), PorterDuff.Mode.SrcIn);
                resizableImageView.SetColorFilter(porterDuffColorFilter);
            }
            catch(Exception)
            {
                //ignore exceptions
            }
        }

        /// <summary>
        /// The filter is not cleared on detach, so the tint stays on the view.
        /// </summary>
        protected override void OnDetached()
        {
            //do nothing
        }
    }
}
