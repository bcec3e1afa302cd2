/*
 * Torch modes: Off, On or Auto.
 */
namespace Evsanix.DataCapture.Core.Source
{
    public enum TorchState
    {
        Off,
        On,
        Auto
    }
}
