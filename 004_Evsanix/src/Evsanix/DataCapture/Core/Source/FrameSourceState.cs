/*
 * Lifecycle states a frame source reports, from Off and On through the intermediate states.
 */
namespace Evsanix.DataCapture.Core.Source
{
    public enum FrameSourceState
    {
        Off,
        On,
        Starting,
        Stopping,
        Standby,
        BootingUp,
        WakingUp,
        GoingToSleep,
        ShuttingDown
    }
}
