/*
 * Keeps an abstract Java-bound class that carries only the -1 UnsetRatio constant. The class and
 * the constant are both marked obsolete in favor of the interface, and the internal constructor
 * stops code outside the assembly from deriving from it.
 */
namespace Evsanix.DataCapture.Barcode.Find.UI.Platform.Android
{
	[global::Android.Runtime.Register ("mono/internal/com/evsanix/datacapture/barcode/find/ui/PreviewResolutionRatioHandler", DoNotGenerateAcw=true)]
    [System.Obsolete("Use the 'Evsanix.DataCapture.Barcode.Find.UI.Platform.Android.IPreviewResolutionRatioHandler' type. This class will be removed in a future release.")]
	public abstract class PreviewResolutionRatioHandler : global::Java.Lang.Object {
        [global::Android.Runtime.Register ("UNSET_RATIO")]
		[System.Obsolete("Use 'Evsanix.DataCapture.Barcode.Find.UI.Platform.Android.IPreviewResolutionRatioHandler.UnsetRatio'. This class will be removed in a future release.")]
		public const float UnsetRatio = -1f;

		internal PreviewResolutionRatioHandler () : base ()
		{
		}
	}
}
