/*
 * States a licence expiration can take: Available, Perpetual or NotAvailable.
 */
namespace Evsanix.DataCapture.Core.License
{
    public enum Expiration
    {
        Available,
        Perpetual,
        NotAvailable
    }
}
