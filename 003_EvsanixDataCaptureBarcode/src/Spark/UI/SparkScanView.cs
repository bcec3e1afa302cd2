using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Spark.UI
{
    /// <summary>
    /// The Java SparkScanView as the app sees it: the view that the Java UI listener reports and
    /// that owns the platform view proxy. No Java callable wrapper is generated for it.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/spark/ui/SparkScanView", DoNotGenerateAcw = true)]
    public sealed class SparkScanView : global::Android.Widget.RelativeLayout
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/spark/ui/SparkScanView", typeof(SparkScanView));

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Used by the runtime to wrap a Java view that already exists.
        /// </summary>
        internal SparkScanView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
