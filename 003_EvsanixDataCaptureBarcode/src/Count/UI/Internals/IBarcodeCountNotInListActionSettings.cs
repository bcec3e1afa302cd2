/*
 * Declares the settings a platform object holds for the actions a count view offers on a barcode
 * that is not in the list: button texts, their accessibility descriptions, accepted and rejected
 * hints, and an on/off flag. The Android proxy forwards each one to Java.
 */
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Count.UI.Internals
{
    /// <summary>
    /// The platform side of <see cref="BarcodeCountNotInListActionSettings"/>.
    /// </summary>
    internal interface IBarcodeCountNotInListActionSettings : IOwner<BarcodeCountNotInListActionSettings>
    {
        string AcceptButtonContentDescription { get; set; }
        string AcceptButtonText { get; set; }
        string BarcodeAcceptedHint { get; set; }
        string BarcodeRejectedHint { get; set; }
        string CancelButtonContentDescription { get; set; }
        string CancelButtonText { get; set; }
        bool Enabled { get; set; }
        string RejectButtonContentDescription { get; set; }
        string RejectButtonText { get; set; }
    }
}
