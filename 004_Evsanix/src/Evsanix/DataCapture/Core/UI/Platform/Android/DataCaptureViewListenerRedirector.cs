/*
 * Forwards the Java view-size callback to an IDataCaptureViewListener. The rotation is converted
 * into an orientation and the width and height into a Size before the call.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Java.Util;
using JavaObject = Java.Lang.Object;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Common.Geometry;
using Evsanix.DataCapture.Core.Extensions.Android;
using Evsanix.DataCapture.Core.UI.Orientation.Platform.Android;

namespace Evsanix.DataCapture.Core.UI.Platform.Android
{
    internal sealed class DataCaptureViewListenerRedirector : JavaObject, IDataCaptureViewListenerProxy
    {
        private readonly IDataCaptureViewListener redirector;

        /// <summary>
        /// One mapper is shared by all redirectors and created on first use; under a race extra
        /// copies may be built, but only one is kept.
        /// </summary>
        private static readonly Lazy<DeviceOrientationMapper> OrientationMapper = new Lazy<DeviceOrientationMapper>(() => new DeviceOrientationMapper(), System.Threading.LazyThreadSafetyMode.PublicationOnly);

        public DataCaptureViewListenerRedirector(IDataCaptureViewListener listener)
        {
            redirector = ArgumentValidation.RequireNotNull(listener, nameof(listener));
        }

        public void OnSizeChanged(int width, int height, int screenRotation)
        {
            var orientation = OrientationMapper.Value.MapRotationToOrientation(screenRotation);
            redirector.OnSizeChanged(new Size(width, height), orientation.FromNative());
        }
    }
}
