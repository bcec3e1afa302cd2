/*
 * Platform camera contract: a frame source owned by a Camera, which can also apply settings
 * asynchronously.
 */
using System.Threading.Tasks;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Core.Source.Internals
{
    internal interface ICamera : IFrameSource, IOwner<Camera>
    {
        Task ApplySettingsAsync(CameraSettings settings);
    }
}
