/*
 * Renders every Entry with the Material renderer and gives the outlined box the same
 * entry_outline_width stroke whether or not the field has focus, so focusing does not change the
 * stroke width.
 */
using Android.Content;
using Xamarin.Forms;
using Xamarin.Forms.Material.Android;
using Xamarin.Forms.Platform.Android;
using Pelralix.Mobile.CALVIREL.Droid;
using Pelralix.Mobile.CALVIREL.Droid.Renderers;
using Pelralix.Mobile.CALVIREL.Standard;
using Google.Android.Material.TextField;

[assembly: ExportRenderer(typeof(Entry), typeof(EntryRendererEx))]
namespace Pelralix.Mobile.CALVIREL.Droid.Renderers
{
    public class EntryRendererEx: MaterialEntryRenderer
    {
        public EntryRendererEx(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            base.OnElementChanged(e);

            // Control may be null, so each call below is null-conditional.
            TextInputLayout inputLayout = Control;

            inputLayout?.SetBoxStrokeWidthResource(Resource.Dimension.entry_outline_width);
            inputLayout?.SetBoxStrokeWidthFocusedResource(Resource.Dimension.entry_outline_width);
        }
    }
}
