/*
 * Turns a Java view-size callback into a .NET event. The screen rotation goes through a shared
 * mapper, and width and height are wrapped in a Size. Handler is then raised with the stored view
 * as sender.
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
    internal sealed class DataCaptureViewListenerImplementor : JavaObject, IDataCaptureViewListenerProxy
    {
        /// <summary>
        /// The mapper is shared by all instances; PublicationOnly may build extra mappers under a
        /// race but keeps only one.
        /// </summary>
        private static readonly Lazy<DeviceOrientationMapper> OrientationMapper = new Lazy<DeviceOrientationMapper>(() => new DeviceOrientationMapper(), System.Threading.LazyThreadSafetyMode.PublicationOnly);

        private readonly DataCaptureView sender;

        public EventHandler<DataCaptureViewEventArgs> Handler;

        public DataCaptureViewListenerImplementor(DataCaptureView sender)
        {
            this.sender = ArgumentValidation.RequireNotNull(sender, nameof(sender));
        }

        public void OnSizeChanged(int width, int height, int screenRotation)
        {
            var orientation = OrientationMapper.Value.MapRotationToOrientation(screenRotation);
            // When no handler is attached, nothing is raised, but the rotation is still mapped
            // first.
            Handler?.Invoke(sender,
                new DataCaptureViewEventArgs(new Size(width, height), orientation.FromNative()));
        }

        /// <summary>
        /// Returns true once no delegates remain attached; value must be non-null.
        /// </summary>
        public static bool IsEmpty(DataCaptureViewListenerImplementor value)
        {
            return value.Handler == null;
        }
    }
}
