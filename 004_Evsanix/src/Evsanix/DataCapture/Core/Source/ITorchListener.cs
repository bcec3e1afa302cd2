/*
 * Receives the new TorchState each time the torch state changes.
 */
namespace Evsanix.DataCapture.Core.Source
{
    public interface ITorchListener
    {
        void OnTorchStateChanged(TorchState state);
    }
}
