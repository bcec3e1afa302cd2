/*
 * Battery saving setting with three values: off, on, or Auto.
 */
namespace Evsanix.DataCapture.Core.Source
{
    public enum BatterySavingMode
    {
        Off,
        On,
        Auto
    }
}
