using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Data.Internals
{
    /// <summary>
    /// The platform side of an <see cref="ArucoMarker"/>.
    /// </summary>
    internal interface IArucoMarker : IOwner<ArucoMarker>
    {
        int Size { get; }
        byte[] Data { get; }
    }
}
