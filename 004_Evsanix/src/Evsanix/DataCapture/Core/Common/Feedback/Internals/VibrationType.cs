/*
 * Internal vibration kinds; Default is the only value defined here.
 */
namespace Evsanix.DataCapture.Core.Common.Feedback.Internals
{
    internal enum VibrationType
    {
        Default
    }
}
