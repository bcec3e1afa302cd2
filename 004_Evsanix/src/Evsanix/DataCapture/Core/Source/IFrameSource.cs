using System.Threading.Tasks;

namespace Evsanix.DataCapture.Core.Source
{
    /// <summary>
    /// A source of frames for the data capture context, such as the camera.
    /// </summary>
    public interface IFrameSource
    {
        FrameSourceState DesiredState { get; }

        FrameSourceState CurrentState { get; }

        Task<bool> SwitchToDesiredStateAsync(FrameSourceState state);

        void AddListener(IFrameSourceListener listener);

        void RemoveListener(IFrameSourceListener listener);
    }
}
