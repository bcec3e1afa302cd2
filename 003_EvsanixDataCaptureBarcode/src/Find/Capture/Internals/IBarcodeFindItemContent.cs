using Android.Graphics;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Find.Capture.Internals
{
    /// <summary>
    /// The platform side of a <see cref="BarcodeFindItemContent"/>.
    /// </summary>
    internal interface IBarcodeFindItemContent : IOwner<BarcodeFindItemContent>
    {
        string Info { get; }

        string AdditionalInfo { get; }

        Bitmap Image { get; }
    }
}
