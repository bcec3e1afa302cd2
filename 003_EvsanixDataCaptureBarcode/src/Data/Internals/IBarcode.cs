/*
 * Declares the read-only values a decoded barcode exposes from the platform side. These are its
 * symbology, its text and raw bytes, its add-on and composite parts, its encoding ranges and
 * location, flags such as colour inversion, its symbol count and the frame it came from.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Common.Buffer;
using Evsanix.DataCapture.Core.Common.Geometry;

namespace Evsanix.DataCapture.Barcode.Data.Internals
{
    /// <summary>
    /// The platform side of a decoded <see cref="Barcode"/>.
    /// </summary>
    internal interface IBarcode : IOwner<Barcode>
    {
        int Id { get; }
        Symbology Symbology { get; }
        string Data { get; }
        byte[] RawData { get; }
        string AddOnData { get; }
        string CompositeData { get; }
        byte[] CompositeRawData { get; }
        IList<EncodingRange> EncodingRanges { get; }
        Quadrilateral Location { get; }
        bool Gs1DataCarrier { get; }
        CompositeFlag CompositeFlag { get; }
        bool ColorInverted { get; }
        int SymbolCount { get; }
        uint FrameId { get; }
    }
}
