/*
 * Registers Android-backed implementations of the capture core's interfaces with the shared
 * Container. Each registration is a factory lambda that builds a proxy or helper object when the
 * interface is resolved. Several interfaces are registered more than once under string names, and
 * each name selects a different construction variant. Parameterized factories read named values
 * from the parameter bag p, and geometry and style values are converted with ToNative before being
 * passed on. The private Add methods are called only from Initialize, so none of these
 * registrations exist until Initialize has run.
 */
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Area.Internals;
using Evsanix.DataCapture.Core.Area.Platform.Android;
using Evsanix.DataCapture.Core.Capture.Internals;
using Evsanix.DataCapture.Core.Capture.Platform.Android;
using Evsanix.DataCapture.Core.Common.Feedback.Internals;
using Evsanix.DataCapture.Core.Common.Feedback.Platform.Android;
using Evsanix.DataCapture.Core.Common.Geometry;
using Evsanix.DataCapture.Core.Extensions.Android;
using Evsanix.DataCapture.Core.Source.Internals;
using Evsanix.DataCapture.Core.Source.Platform.Android;
using Evsanix.DataCapture.Core.UI.Control.Internals;
using Evsanix.DataCapture.Core.UI.Control.Platform.Android;
using Evsanix.DataCapture.Core.UI.Gestures.Internals;
using Evsanix.DataCapture.Core.UI.Gestures.Platform.Android;
using Evsanix.DataCapture.Core.UI.Internals;
using Evsanix.DataCapture.Core.UI.Platform.Android;
using Evsanix.DataCapture.Core.UI.Style;
using Evsanix.DataCapture.Core.UI.Style.Internals;
using Evsanix.DataCapture.Core.UI.Style.Platform.Android;
using DataCaptureViewProxy = Evsanix.DataCapture.Core.UI.Platform.Android.DataCaptureViewProxy;

using Evsanix.DataCapture.Core.UI.Viewfinder.Internals;
using Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android;
using CoreSoundProxy = Evsanix.DataCapture.Core.Common.Feedback.Platform.Android.SoundProxy;

namespace Evsanix.DataCapture.Core
{
    public static class EvsanixCaptureCore {
        private static void AddRadiusLocationSelection()
        {
            // Unnamed registration. The "radius" value is required and is converted to its native
            // form before the proxy is constructed.
            Container.Register<IRadiusLocationSelection>(p =>
            {
                FloatWithUnit radius = p.GetRequiredParameter<FloatWithUnit>("radius");

                return new RadiusLocationSelectionProxy(radius.ToNative());
            });
        }

        private static void AddRectangularLocationSelection()
        {
            // The two named registrations for this interface expect different parameter sets, so
            // callers must supply the keys that match the registrar name they resolve.
            Container.Register<IRectangularLocationSelection>("WithSizeRegistrar", p =>
            {
                SizeWithUnit size = p.GetRequiredParameter<SizeWithUnit>("size");

                return RectangularLocationSelectionProxy.CreateProxy(size.ToNative());
            });

            Container.Register<IRectangularLocationSelection>("WithUnitRegistrar", p =>
            {
                FloatWithUnit withUnit = p.GetRequiredParameter<FloatWithUnit>("withUnit");
                // The key is "aspectRation" exactly as written here, and callers must supply the
                // value under that same string.
                float aspectRation = p.GetRequiredParameter<float>("aspectRation");
                bool createWithWidth = p.GetRequiredParameter<bool>("createWithWidth");

                // If createWithWidth is true, withUnit and the ratio go to the width-based
                // factory. If it is false, they go to the height-based one, with the same two
                // values.
                if (!createWithWidth)
                {
                    return RectangularLocationSelectionProxy.CreateWithHeightAndAspectRatioProxy(withUnit.ToNative(), aspectRation);
                }

                return RectangularLocationSelectionProxy.CreateWithWidthAndAspectRatioProxy(withUnit.ToNative(), aspectRation);
            });
        }

        private static void AddDataCaptureContext()
        {
            // The factory stores delegates rather than results, so the device id, license info and
            // initialization are taken from DataCaptureContextProxy only when the factory invokes
            // them. Both initializer registrations receive the method group Initialize, and C#
            // overload resolution picks the overload that matches each delegate's signature.
            Container.Register<Internals.Capture.IDataCaptureContextFactory>(() =>
            {
                var dataCaptureContextStatic = new Internals.Capture.DataCaptureContextFactory();
                dataCaptureContextStatic.RegisterDeviceIdProvider(DataCaptureContextProxy.GetDeviceId);
                // The property is read on each call of the lambda, not once at registration.
                dataCaptureContextStatic.RegisterOpenSourceLicenseInfoProvider(() => DataCaptureContextProxy.OpenSourceSoftwareLicenseInfo);
                dataCaptureContextStatic.RegisterInitializer(DataCaptureContextProxy.Initialize);
                dataCaptureContextStatic.RegisterSettingsInitializer(DataCaptureContextProxy.Initialize);

                return dataCaptureContextStatic;
            });

            // The shared-context variant ignores its parameters and returns whatever
            // GetSharedInstance yields.
            Container.Register<IDataCaptureContext>("SharedContextName", _ =>
            {
                return DataCaptureContextProxy.GetSharedInstance();
            });

            Container.Register<IDataCaptureContext>("LicenseKeyContextName", p =>
            {
                string licenseKey = p.GetRequiredParameter<string>("licenseKey");

                return DataCaptureContextProxy.ForLicenseKey(licenseKey);
            });
        }

        private static void AddDataCaptureContextBuilder()
        {
            // Each resolution constructs a new builder from the required "licenseKey".
            Container.Register<IDataCaptureContextBuilder>(p =>
            {
                string licenseKey = p.GetRequiredParameter<string>("licenseKey");

                return new Capture.Platform.Android.DataCaptureContextBuilder(licenseKey);
            });
        }

        private static void AddDataCaptureContextSettings()
        {
            Container.Register<IDataCaptureContextSettings>(() =>
            {
                return new DataCaptureContextSettingsProxy();
            });
        }

        private static void AddDataCaptureVersion()
        {
            Container.Register<IDataCaptureVersionStatic>(() =>
            {
                var dataCaptureVersionStatic = new DataCaptureVersionStatic();
                // Version is read lazily, each time the provider is invoked.
                dataCaptureVersionStatic.RegisterVersionProvider(() => Capture.Platform.Android.DataCaptureVersionProxy.Version);

                return dataCaptureVersionStatic;
            });
        }

        private static void AddFeedback()
        {
            // The method group GetDefault serves directly as the factory.
            Container.Register<IFeedback>("DefaultFeedback", FeedbackProxy.GetDefault);

            Container.Register<IFeedback>("CustomRegistrar", p =>
            {
                // These lookups use GetParameter rather than GetRequiredParameter, unlike most
                // factories here. Whatever each returns is passed straight to the FeedbackProxy
                // constructor.
                var vibration = p.GetParameter<Common.Feedback.Vibration>("vibration");
                var sound = p.GetParameter<Common.Feedback.Sound>("sound");

                return new FeedbackProxy(vibration, sound);
            });
        }

        private static void AddSound()
        {
            // Sound has three named variants: the default, one built from an asset name, and one
            // built from an integer resource id.
            Container.Register<ISound>("DefaultRegistrar", CoreSoundProxy.GetDefault);

            Container.Register<ISound>("WithAssetRegistrar", p =>
            {
                string assetSound = p.GetRequiredParameter<string>("assetSound");

                return new AssetSoundProxy(assetSound);
            });

            Container.Register<ISound>("WithResourceRegistrar", p =>
            {
                int resourceId = p.GetRequiredParameter<int>("resourceId");

                return new ResourceSoundProxy(resourceId);
            });

        }

        private static void AddVibration()
        {
            Container.Register<IVibration>("DefaultRegistrar", VibrationProxy.GetDefault);
        }

        private static void AddPlatformChecker()
        {
            Container.Register<IPlatformChecker>(() =>
            {
                return new PlatformChecker();
            });
        }

        private static void AddCamera()
        {
            Container.Register<ICameraFactory>(() =>
            {
                var cameraStatic = new CameraFactory();
                // This provider returns false on every call, whatever the device.
                cameraStatic.RegisterMacroModeAvailabilityProvider(() => false);

                return cameraStatic;
            });

            Container.Register<ICamera>("DefaultRegistrar", p =>
            {
                // The default variant fetches settings with GetParameter. The
                // position-and-settings variant below requires both values.
                var settings = p.GetParameter<Source.CameraSettings>("settings");

                return CameraProxy.GetDefaultCamera(settings);
            });

            Container.Register<ICamera>("WithPositionRegistrar", p =>
            {
                var position = p.GetRequiredParameter<Source.CameraPosition>("position");

                return CameraProxy.GetCamera(position);
            });

            Container.Register<ICamera>("WithPositionAndSettingsRegistrar", p =>
            {
                var position = p.GetRequiredParameter<Source.CameraPosition>("position");
                var settings = p.GetRequiredParameter<Source.CameraSettings>("settings");

                return CameraProxy.GetCamera(position, settings);
            });
        }

        private static void AddCameraSettings()
        {
            Container.Register<ICameraSettings>(() =>
            {
                return new CameraSettingsProxy();
            });
        }

        private static void AddImageFrameSource()
        {
            // The registration name is the interface name itself. The factory requires an Android
            // Bitmap under "image".
            Container.Register<IImageFrameSource>("IImageFrameSource", p =>
            {
                var image = p.GetRequiredParameter<Android.Graphics.Bitmap>("image");

                return ImageFrameSourceProxy.CreateProxy(image);
            });
        }

        private static void AddTorchSwitchControl()
        {
            Container.Register<ITorchSwitchControl>(() =>
            {
                return new TorchSwitchControlProxy();
            });
        }

        private static void AddZoomSwitchControl()
        {
            Container.Register<IZoomSwitchControl>(() =>
            {
                return new ZoomSwitchControlProxy();
            });
        }


        private static void AddDataCaptureView()
        {
            Container.Register<IDataCaptureView>("IDataCaptureView", p =>
            {
                // The context is fetched with GetParameter rather than as a required value, and it
                // is passed to CreateProxy as returned.
                var dataCaptureContext = p.GetParameter<Core.Capture.DataCaptureContext>("dataCaptureContext");

                return DataCaptureViewProxy.CreateProxy(dataCaptureContext);
            });
        }

        private static void AddSwipeToZoom()
        {
            Container.Register<ISwipeToZoom>(() =>
            {
                return new SwipeToZoomProxy();
            });
        }

        private static void AddTapToFocus()
        {
            Container.Register<ITapToFocus>(() =>
            {
                return new TapToFocusProxy();
            });
        }
        private static void AddBrush()
        {
            Container.Register<IBrushStatic>(() =>
            {
                var brushStatic = new BrushStatic();
                // Each call of the provider wraps a fresh TransparentProxy result in a managed
                // Brush, after first casting it to IBrush.
                brushStatic.RegisterTransparentBrushProvider(() => new Brush((IBrush)BrushProxy.TransparentProxy()));

                return brushStatic;
            });

            Container.Register<IBrush>(p =>
            {
                // Both colors are converted to int with an explicit cast before BrushProxy
                // receives them.
                int fillColor = (int)p.GetRequiredParameter<Android.Graphics.Color>("fillColor");
                int strokeColor = (int)p.GetRequiredParameter<Android.Graphics.Color>("strokeColor");
                float strokeWidth = p.GetRequiredParameter<float>("strokeWidth");

                return new BrushProxy(fillColor, strokeColor, strokeWidth);
            });
        }


        private static void AddAimerViewfinder()
        {
            Container.Register<IAimerViewfinder>(() =>
            {
                return new AimerViewfinderProxy();
            });
        }

        private static void AddRectangularViewfinder()
        {
            Container.Register<IRectangularViewfinder>("WithStyleRegistrar", p =>
            {
                UI.Viewfinder.RectangularViewfinderStyle style = p.GetRequiredParameter<UI.Viewfinder.RectangularViewfinderStyle>("style");

                // The style is converted with ToNative. The second variant below also converts and
                // passes a line style.
                return new RectangularViewfinderProxy(style.ToNative());
            });

            Container.Register<IRectangularViewfinder>("WithStyleAndLineStyleRegistrar", p =>
            {
                UI.Viewfinder.RectangularViewfinderStyle style = p.GetRequiredParameter<UI.Viewfinder.RectangularViewfinderStyle>("style");
                UI.Viewfinder.RectangularViewfinderLineStyle lineStyle = p.GetRequiredParameter<UI.Viewfinder.RectangularViewfinderLineStyle>("lineStyle");

                return new RectangularViewfinderProxy(style.ToNative(), lineStyle.ToNative());
            });
        }

        private static void AddRectangularViewfinderAnimation()
        {
            Container.Register<IRectangularViewfinderAnimation>(p =>
            {
                bool looping = p.GetRequiredParameter<bool>("looping");

                return new RectangularViewfinderAnimationProxy(looping);
            });
        }

        /// <summary>
        /// None of these factories resolves anything from Container, so no registration depends on
        /// another one having run first. What a second call to Initialize does depends on
        /// Container.Register.
        /// </summary>
        public static void Initialize()
        {
            AddPlatformChecker();
            AddRadiusLocationSelection();
            AddRectangularLocationSelection();
            AddDataCaptureContext();
            AddDataCaptureContextBuilder();
            AddDataCaptureContextSettings();
            AddDataCaptureVersion();
            AddFeedback();
            AddSound();
            AddVibration();
            AddCamera();
            AddCameraSettings();
            AddImageFrameSource();
            AddTorchSwitchControl();
            AddZoomSwitchControl();
            AddSwipeToZoom();
            AddTapToFocus();
            AddBrush();
            AddAimerViewfinder();
            AddRectangularViewfinder();
            AddRectangularViewfinderAnimation();
            AddDataCaptureView();
        }
    }
}
