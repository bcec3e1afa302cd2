/*
 * Wraps a Java SparkScanLicenseInfo object so .NET code can read which symbologies the license
 * covers. LicensedSymbologies gets the Java set through LicensedSymbologiesProxy, which calls the
 * Java getter over JNI. It then converts each native value with FromNative and collects the
 * results into a HashSet, so values that map to the same managed symbology appear once. The JNI
 * members all take their data from the one static _members table, which is bound to the Java class
 * name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Barcode.Extensions.Android;
using Evsanix.DataCapture.Barcode.Spark.Capture.Internals;
using Evsanix.DataCapture.Common.Internals;
using NativeSymbology = Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology;

namespace Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android
{
    [Register("com/evsanix/datacapture/barcode/spark/capture/SparkScanLicenseInfo", DoNotGenerateAcw = true)]
    internal sealed class SparkScanLicenseInfoProxy : Java.Lang.Object, ISparkScanLicenseInfo, 
        IOwner<Spark.Capture.SparkScanLicenseInfo>
    {
        public Spark.Capture.SparkScanLicenseInfo Owner { get; set; }

        /// <summary>
        /// Each read makes a new JNI call and builds a new set, so adding to or removing from the
        /// returned collection never changes the Java object.
        /// </summary>
        public ICollection<Symbology> LicensedSymbologies =>
            LicensedSymbologiesProxy
                .Select(s => s.FromNative())
                .ToHashSet();

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps an existing Java reference; transfer tells the base class whether this wrapper
        /// takes over that handle.
        /// </summary>
        internal SparkScanLicenseInfoProxy(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer) { }

        public unsafe ICollection<NativeSymbology> LicensedSymbologiesProxy
        {
            [Register("getLicensedSymbologies", "()Ljava/util/Set;", "")]
            get
            {
                const string __id = "getLicensedSymbologies.()Ljava/util/Set;";

                try
                {
                    // The call is nonvirtual, so it runs the getter declared on this Java class
                    // with no arguments.
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
                        __id,
                        this,
                        null
                    );
                    // TransferLocalRef gives the local reference returned by the call to the set
                    // wrapper, which then owns it.
                    return JavaSet<NativeSymbology>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Maps the Java class name to this managed type for method lookup and for the threshold
        /// members above.
        /// </summary>
        static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/spark/capture/SparkScanLicenseInfo", typeof(SparkScanLicenseInfoProxy));
    }
}
