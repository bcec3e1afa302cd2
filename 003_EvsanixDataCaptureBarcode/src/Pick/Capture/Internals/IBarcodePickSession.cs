using System.Collections.Generic;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Pick.Capture.Internals
{
    /// <summary>
    /// The platform side of a <see cref="BarcodePickSession"/>.
    /// </summary>
    internal interface IBarcodePickSession : IOwner<BarcodePickSession>
    {
        ICollection<string> TrackedItems { get; }

        ICollection<string> AddedItems { get; }
    }
}
