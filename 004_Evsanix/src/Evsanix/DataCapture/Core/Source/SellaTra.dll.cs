/*
 * Gives the public camera and image frame source types a thin wrapper over an internal
 * implementation that is obtained from a shared container. Each wrapper's static constructor
 * registers a factory with the container, so registration happens before any constructor resolves
 * an implementation. After creating its implementation, each wrapper stores itself in the
 * implementation's Owner property. All properties and methods just forward to that implementation.
 * The event argument classes carry values handed to listeners, and CameraFactory answers macro
 * mode availability through a callback that must be registered before it is read.
 */
using System;
using System.Collections.Generic;
namespace Evsanix.DataCapture.Core.Source
{
    public class CameraSettings
    {
        /// <summary>
        /// The runtime runs a static constructor before the first instance is built, so this
        /// factory is registered before the Resolve call in the parameterless constructor below.
        /// </summary>
        static CameraSettings()
        {
            Evsanix.DataCapture.Common.Internals.Container.Register<Evsanix.DataCapture.Core.Source.Internals.ICameraSettings>((System.Func<Evsanix.DataCapture.Core.Source.Internals.ICameraSettings>) (() => (Evsanix.DataCapture.Core.Source.Internals.ICameraSettings) new Evsanix.DataCapture.Core.Source.Platform.Android.CameraSettingsProxy()));
        }

        /// <summary>
        /// Every member of this class forwards to this object. The private setter means it is
        /// assigned only in the constructors.
        /// </summary>
        internal Evsanix.DataCapture.Core.Source.Internals.ICameraSettings Implementation { get; private set; }

        internal CameraSettings(Evsanix.DataCapture.Core.Source.Internals.ICameraSettings implementation)
        {
            this.Implementation = Evsanix.DataCapture.Common.Internals.ArgumentValidation.RequireNotNull<Evsanix.DataCapture.Core.Source.Internals.ICameraSettings>(implementation, nameof (implementation), ".ctor", "/build/mobile/data-capture-sdk/frameworks/dotnet/src/API/EvsanixCaptureCore/Source/CameraSettings.cs", 20);
            // Stores this wrapper in the implementation's Owner property, as the other constructor
            // does.
            this.Implementation.Owner = (object) this;
        }

        public CameraSettings()
        {
            // The factory registered in the static constructor builds a new CameraSettingsProxy
            // each time it is invoked.
            this.Implementation = Evsanix.DataCapture.Common.Internals.Container.Resolve<Evsanix.DataCapture.Core.Source.Internals.ICameraSettings>();
            this.Implementation.Owner = (object) this;
        }

        public VideoResolution PreferredResolution
        {
            get
            {
                return this.Implementation.PreferredResolution;
            }
            set
            {
                this.Implementation.PreferredResolution = value;
            }
        }

        public float ZoomFactor
        {
            get
            {
                return this.Implementation.ZoomFactor;
            }
            set
            {
                this.Implementation.ZoomFactor = value;
            }
        }

        public bool ShouldPreferSmoothAutoFocus
        {
            get
            {
                return this.Implementation.ShouldPreferSmoothAutoFocus;
            }
            set
            {
                this.Implementation.ShouldPreferSmoothAutoFocus = value;
            }
        }

        public FocusGestureStrategy FocusGestureStrategy
        {
            get
            {
                return this.Implementation.FocusGestureStrategy;
            }
            set
            {
                this.Implementation.FocusGestureStrategy = value;
            }
        }

        public float ZoomGestureZoomFactor
        {
            get
            {
                return this.Implementation.ZoomGestureZoomFactor;
            }
            set
            {
                this.Implementation.ZoomGestureZoomFactor = value;
            }
        }

        /// <summary>
        /// Only the name is validated. The value goes to the implementation unchanged and may be
        /// null.
        /// </summary>
        public void SetProperty(string name, object value)
        {
            this.Implementation.SetProperty(Evsanix.DataCapture.Common.Internals.ArgumentValidation.RequireNotNull<string>(name, nameof (name), "SetProperty", "/build/mobile/data-capture-sdk/frameworks/dotnet/src/API/EvsanixCaptureCore/Source/CameraSettings.cs", 77), value);
        }

        public object GetProperty(string name)
        {
            var message = Evsanix.DataCapture.Common.Internals.ArgumentValidation.RequireNotNull<string>(name, nameof (name), "GetProperty", "/build/mobile/data-capture-sdk/frameworks/dotnet/src/API/EvsanixCaptureCore/Source/CameraSettings.cs", 82);
            return this.Implementation.GetProperty(message);
        }

        /// <summary>
        /// Works like the untyped GetProperty, but the implementation returns the value as T.
        /// </summary>
        public T GetProperty<T>(string name)
        {
            var message = Evsanix.DataCapture.Common.Internals.ArgumentValidation.RequireNotNull<string>(name, nameof (name), "GetProperty", "/build/mobile/data-capture-sdk/frameworks/dotnet/src/API/EvsanixCaptureCore/Source/CameraSettings.cs", 87);
            return this.Implementation.GetProperty<T>(message);
        }

        /// <summary>
        /// The result flag and the out value both come from the implementation. A null name is
        /// still rejected by validation rather than reported as false.
        /// </summary>
        public bool TryGetProperty<T>(string name, out T result)
        {
            var message = Evsanix.DataCapture.Common.Internals.ArgumentValidation.RequireNotNull<string>(name, nameof (name), "TryGetProperty", "/build/mobile/data-capture-sdk/frameworks/dotnet/src/API/EvsanixCaptureCore/Source/CameraSettings.cs", 92);
            return this.Implementation.TryGetProperty<T>(message, out result);
        }
    }
}
namespace Evsanix.DataCapture.Core.Source
{
    public class ImageFrameSource : IFrameSource
    {
        static ImageFrameSource()
        {
            // Registers a factory under the key "ImageFrameSource" that takes a parameter
            // dictionary. It reads the "bitmap" entry with the indexer, which throws
            // KeyNotFoundException if the key is absent. The private constructor always supplies
            // that key.
            Evsanix.DataCapture.Common.Internals.Container.Register<Evsanix.DataCapture.Core.Source.Internals.IImageFrameSource>("ImageFrameSource", (System.Func<IDictionary<string, object>, Evsanix.DataCapture.Core.Source.Internals.IImageFrameSource>) (p =>
            {
                var bitmap = (Android.Graphics.Bitmap) p["bitmap"];
                return (Evsanix.DataCapture.Core.Source.Internals.IImageFrameSource) Evsanix.DataCapture.Core.Source.Platform.Android.ImageFrameSourceProxy.CreateProxy(bitmap);
            }));
        }

        internal Evsanix.DataCapture.Core.Source.Internals.IImageFrameSource Implementation { get; }

        /// <summary>
        /// Private, so instances come only from Create. The bitmap is not checked for null here and
        /// is passed to the factory through the dictionary.
        /// </summary>
        private ImageFrameSource(Android.Graphics.Bitmap bitmap)
        {
            // The name and dictionary key must match the registration in the static constructor
            // exactly, or resolution targets a different entry.
            this.Implementation = Evsanix.DataCapture.Common.Internals.Container.Resolve<Evsanix.DataCapture.Core.Source.Internals.IImageFrameSource>("ImageFrameSource", (IDictionary<string, object>) new Dictionary<string, object>()
            {
                {
                    "bitmap",
                    (object) bitmap
                }
            });
            this.Implementation.Owner = (object) this;
        }

        public static ImageFrameSource Create(Android.Graphics.Bitmap bitmap)
        {
            return new ImageFrameSource(bitmap);
        }

        /// <summary>
        /// Returns the implementation's task directly without awaiting it, so its result and any
        /// fault reach the caller unchanged.
        /// </summary>
        public System.Threading.Tasks.Task<bool> SwitchToDesiredStateAsync(FrameSourceState state)
        {
            return this.Implementation.SwitchToDesiredStateAsync(state);
        }

        /// <summary>
        /// DesiredState is the state last requested, while CurrentState reports the
        /// implementation's actual state. The two can differ while a switch is still in progress.
        /// </summary>
        public FrameSourceState DesiredState
        {
            get
            {
                return this.Implementation.DesiredState;
            }
        }

        public FrameSourceState CurrentState
        {
            get
            {
                return this.Implementation.CurrentState;
            }
        }

        /// <summary>
        /// Adding and removing listeners is left entirely to the implementation, including how
        /// duplicates and unknown listeners are handled.
        /// </summary>
        public void AddListener(IFrameSourceListener listener)
        {
            this.Implementation.AddListener(listener);
        }

        public void RemoveListener(IFrameSourceListener listener)
        {
            this.Implementation.RemoveListener(listener);
        }
    }
}
namespace Evsanix.DataCapture.Core.Source
{
    /// <summary>
    /// Pairs a frame with the source that produced it. Neither argument is checked, so either may
    /// be null.
    /// </summary>
    public class FrameOutputEventArgs : EventArgs
    {
        public IFrameSource Source { get; }

        public Evsanix.DataCapture.Core.Data.IFrameData FrameData { get; }

        public FrameOutputEventArgs(IFrameSource source, Evsanix.DataCapture.Core.Data.IFrameData frameData)
        {
            this.Source = source;
            this.FrameData = frameData;
        }
    }
    /// <summary>
    /// Pairs a source with the state it changed to.
    /// </summary>
    public class FrameSourceStateChangedEventArgs : EventArgs
    {
        public IFrameSource Source { get; }

        public FrameSourceState NewState { get; }

        public FrameSourceStateChangedEventArgs(IFrameSource source, FrameSourceState newState)
        {
            this.Source = source;
            this.NewState = newState;
        }
    }
    public class TorchEventArgs : EventArgs
    {
        public TorchState State { get; }

        public TorchEventArgs(TorchState state)
        {
            this.State = state;
        }
    }
}
namespace Evsanix.DataCapture.Core.Source.Internals
{
    internal class CameraFactory : ICameraFactory
    {
        /// <summary>
        /// Stays null until RegisterMacroModeAvailabilityProvider is called. MacroModeAvailable
        /// depends on this order.
        /// </summary>
        private Func<bool> isMacroModeAvailableProvider;

        public bool MacroModeAvailable
        {
            get
            {
                // Reading availability before registration throws instead of returning a default
                // of false.
                if (this.isMacroModeAvailableProvider == null)
                    throw new InvalidOperationException("Macro mode availability provider not registered");
                // Invokes the provider on every read, so the answer is never cached.
                return this.isMacroModeAvailableProvider();
            }
        }

        public void RegisterMacroModeAvailabilityProvider(Func<bool> provider)
        {
            // A later call replaces any earlier provider. A null provider is rejected by
            // validation before the assignment.
            this.isMacroModeAvailableProvider = Evsanix.DataCapture.Common.Internals.ArgumentValidation.RequireNotNull<Func<bool>>(provider, nameof (provider), nameof (RegisterMacroModeAvailabilityProvider), "/build/mobile/data-capture-sdk/frameworks/dotnet/src/API/EvsanixCaptureCore/Source/Internals/CameraFactory.cs", 32);
        }
    }
}
