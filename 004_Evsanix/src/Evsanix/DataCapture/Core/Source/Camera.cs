/*
 * Exposes the device camera as a frame source backed by a platform ICamera resolved from the
 * container. Each factory method picks a registration by name and passes its arguments in a
 * dictionary keyed by name. The resolved implementation is then wrapped, and the wrapper sets
 * itself as the implementation's owner. State, settings and listener calls are forwarded to the
 * implementation unchanged.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Source.Internals;

namespace Evsanix.DataCapture.Core.Source
{
    /// <summary>
    /// The device camera as a frame source. The getters return null when the device has no
    /// camera for the request.
    /// </summary>
    public class Camera : IFrameSource
    {
        /// <summary>
        /// Registration names used to resolve ICamera; they must match the names the platform
        /// registers its factories under.
        /// </summary>
        private const string DefaultRegistrar = "DefaultRegistrar";
        private const string WithPositionRegistrar = "WithPositionRegistrar";
        private const string WithPositionAndSettingsRegistrar = "WithPositionAndSettingsRegistrar";

        internal ICamera Implementation { get; }

        private Camera(ICamera implementation)
        {
            Implementation = implementation;
            // Links the implementation back to this wrapper, so the implementation can refer to
            // its managed Camera.
            Implementation.Owner = this;
        }

        public static Camera GetDefaultCamera() => GetDefaultCamera(null);

        /// <summary>
        /// A null settings value is passed on as is; the "settings" key must match what the
        /// registered factory reads.
        /// </summary>
        public static Camera GetDefaultCamera(CameraSettings settings)
            => Create(Container.Resolve<ICamera>(DefaultRegistrar,
                new Dictionary<string, object> { { "settings", settings } }));

        public static Camera GetCamera(CameraPosition position)
            => Create(Container.Resolve<ICamera>(WithPositionRegistrar,
                new Dictionary<string, object> { { "position", position } }));

        /// <summary>
        /// Unlike GetDefaultCamera, this overload runs settings through RequireNotNull before
        /// resolving.
        /// </summary>
        public static Camera GetCamera(CameraPosition position, CameraSettings settings)
            => Create(Container.Resolve<ICamera>(WithPositionAndSettingsRegistrar,
                new Dictionary<string, object>
                {
                    { "position", position },
                    { "settings", settings.RequireNotNull(nameof(settings)) }
                }));

        /// <summary>
        /// A null result from the container gives a null Camera rather than a wrapper around
        /// nothing.
        /// </summary>
        private static Camera Create(ICamera implementation)
            => implementation == null ? null : new Camera(implementation);

        public FrameSourceState DesiredState => Implementation.DesiredState;

        public FrameSourceState CurrentState => Implementation.CurrentState;

        public Task<bool> SwitchToDesiredStateAsync(FrameSourceState state)
            => Implementation.SwitchToDesiredStateAsync(state);

        /// <summary>
        /// Settings pass through RequireNotNull before they reach the implementation.
        /// </summary>
        public Task ApplySettingsAsync(CameraSettings settings)
            => Implementation.ApplySettingsAsync(settings.RequireNotNull(nameof(settings)));

        public void AddListener(IFrameSourceListener listener) => Implementation.AddListener(listener);

        public void RemoveListener(IFrameSourceListener listener) => Implementation.RemoveListener(listener);
    }
}
