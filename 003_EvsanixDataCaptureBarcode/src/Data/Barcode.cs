/*
 * Exposes a decoded barcode as a thin wrapper over an IBarcode implementation, forwarding each
 * public property to it. The wrapper is only built internally, from an implementation that already
 * exists.
 */
using System.Collections;
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Data.Internals;
using Evsanix.DataCapture.Barcode.Data.Platform.Android;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Common.Buffer;
using Evsanix.DataCapture.Core.Common.Geometry;
using Evsanix.DataCapture.Core.Data;

namespace Evsanix.DataCapture.Barcode.Data
{
    public class Barcode
    {
        internal IBarcode Implementation { get; private set; }
        
        internal Barcode(IBarcode implementation)
        {
            // The implementation passes through ArgumentValidation.RequireNotNull before it is
            // stored. Its Owner is then pointed back at this wrapper so the implementation side
            // can reach the managed object.
            Implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
            Implementation.Owner = this;
            // Id is copied once at construction, unlike the public properties below, which query
            // the implementation on each read.
            Id = Implementation.Id;
        }

        internal int Id { get; }
        public Symbology Symbology => Implementation.Symbology;
        public string Data => Implementation.Data;
        public byte[] RawData => Implementation.RawData;
        public string AddOnData => Implementation.AddOnData;
        public string CompositeData => Implementation.CompositeData;
        public byte[] CompositeRawData => Implementation.CompositeRawData;
        public IList<EncodingRange> EncodingRanges => Implementation.EncodingRanges;
        public Quadrilateral Location => Implementation.Location;
        public bool Gs1DataCarrier => Implementation.Gs1DataCarrier;
        public CompositeFlag CompositeFlag => Implementation.CompositeFlag;
        public bool ColorInverted => Implementation.ColorInverted;
        public int SymbolCount => Implementation.SymbolCount;
        public uint FrameId => Implementation.FrameId;
    }
}
