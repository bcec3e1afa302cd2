/*
 * Platform contract behind CameraSettings. It holds typed camera options plus a property store
 * keyed by name for other values, which GetProperty and TryGetProperty read back.
 */
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Core.Source.Internals
{
    internal interface ICameraSettings : IOwner<CameraSettings>
    {
        /// <summary>
        /// <see cref="CameraSettings"/> hands itself over untyped; it is kept as the typed owner.
        /// </summary>
        new object Owner
        {
            // The untyped Owner forwards to the typed IOwner<CameraSettings>.Owner. Setting a
            // value that is not a CameraSettings throws InvalidCastException, while null passes
            // through.
            get => ((IOwner<CameraSettings>)this).Owner;
            set => ((IOwner<CameraSettings>)this).Owner = (CameraSettings)value;
        }

        VideoResolution PreferredResolution { get; set; }

        float ZoomFactor { get; set; }

        bool ShouldPreferSmoothAutoFocus { get; set; }

        FocusGestureStrategy FocusGestureStrategy { get; set; }

        float ZoomGestureZoomFactor { get; set; }

        void SetProperty(string name, object value);

        object GetProperty(string name);

        T GetProperty<T>(string name);

        bool TryGetProperty<T>(string name, out T result);
    }
}
