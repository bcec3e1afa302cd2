using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Find.Capture.Internals
{
    /// <summary>
    /// The platform side of a <see cref="BarcodeFindItem"/>.
    /// </summary>
    internal interface IBarcodeFindItem : IOwner<BarcodeFindItem>
    {
        BarcodeFindItemSearchOptions SearchOptions { get; }

        BarcodeFindItemContent Content { get; }
    }
}
