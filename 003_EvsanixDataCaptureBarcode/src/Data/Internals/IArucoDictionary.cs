using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Data.Internals
{
    /// <summary>
    /// The platform side of an <see cref="ArucoDictionary"/>.
    /// </summary>
    internal interface IArucoDictionary : IOwner<ArucoDictionary>
    {
    }
}
