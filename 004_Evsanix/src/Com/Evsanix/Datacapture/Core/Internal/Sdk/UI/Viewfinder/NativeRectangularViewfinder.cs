/*
 * Abstract binding of the Java NativeRectangularViewfinder class. It offers animation and dimming
 * levels that can be read and written, a read-only line style and style, a conversion to
 * NativeViewfinder, and four ways to set the viewfinder size. It gives no bodies, so a subclass
 * built through the protected handle constructor must implement every member.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Core.Common.Geometry.Platform.Android;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder
{
    [Register("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeRectangularViewfinder", DoNotGenerateAcw = true)]
    public abstract class NativeRectangularViewfinder : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeRectangularViewfinder", typeof(NativeRectangularViewfinder));

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        protected NativeRectangularViewfinder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public abstract NativeRectangularViewfinderAnimation Animation { get; set; }

        public abstract float Dimming { get; set; }

        public abstract float DisabledDimming { get; set; }

        public abstract NativeRectangularViewfinderLineStyle LineStyle { get; }

        public abstract NativeRectangularViewfinderStyle Style { get; }

        public abstract NativeViewfinder AsViewfinder();

        /// <summary>
        /// The size setters take FloatWithUnitProxy values, except
        /// SetShorterDimensionAndAspectRatio, whose two arguments are plain floats. All three
        /// aspect-ratio forms take a plain float as their second argument.
        /// </summary>
        public abstract void SetHeightAndAspectRatio(FloatWithUnitProxy p0, float p1);

        public abstract void SetShorterDimensionAndAspectRatio(float p0, float p1);

        public abstract void SetWidthAndAspectRatio(FloatWithUnitProxy p0, float p1);

        public abstract void SetWidthAndHeight(FloatWithUnitProxy p0, FloatWithUnitProxy p1);
    }
}
