using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Find.Capture.Internals
{
    /// <summary>
    /// The platform side of a <see cref="BarcodeFindItemSearchOptions"/>.
    /// </summary>
    internal interface IBarcodeFindItemSearchOptions : IOwner<BarcodeFindItemSearchOptions>
    {
        string BarcodeData { get; }
    }
}
