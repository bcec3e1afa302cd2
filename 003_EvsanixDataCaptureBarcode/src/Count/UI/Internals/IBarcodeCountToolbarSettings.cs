/*
 * Declares the toolbar labels a platform object holds for the count view. Each of four toggles
 * (audio, vibration, strap mode and color scheme) has an on text, an off text and an accessibility
 * description.
 */
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Count.UI.Internals
{
    /// <summary>
    /// The platform side of <see cref="BarcodeCountToolbarSettings"/>.
    /// </summary>
    internal interface IBarcodeCountToolbarSettings : IOwner<BarcodeCountToolbarSettings>
    {
        /// <summary>
        /// All twelve properties are read-write strings, so an implementation has to accept a label
        /// change after creation as well as report the current label.
        /// </summary>
        string AudioOnButtonText { get; set; }
        string AudioOffButtonText { get; set; }
        string AudioButtonContentDescription { get; set; }
        string VibrationOnButtonText { get; set; }
        string VibrationOffButtonText { get; set; }
        string VibrationButtonContentDescription { get; set; }
        string StrapModeOnButtonText { get; set; }
        string StrapModeOffButtonText { get; set; }
        string StrapModeButtonContentDescription { get; set; }
        string ColorSchemeOnButtonText { get; set; }
        string ColorSchemeOffButtonText { get; set; }
        string ColorSchemeButtonContentDescription { get; set; }
    }
}
