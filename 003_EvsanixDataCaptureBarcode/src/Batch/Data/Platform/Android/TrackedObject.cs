/*
 * Gives managed code read access to a Java TrackedObject through JNI. The object exposes its data
 * string, integer identifier, location quadrilateral and JSON form. Each getter and ToJson makes a
 * fresh Java call on every access, and nothing is cached on the managed side. Every call looks up
 * its Java method through the static _members table, keyed by the method name and JNI signature.
 * Returned object references are local references that the wrapper takes over and releases.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;
using Evsanix.DataCapture.Core.Common.Geometry.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android
{
    /// <summary>
    /// Maps this type to the existing Java class. DoNotGenerateAcw stops a Java-side wrapper class
    /// from being produced for it.
    /// </summary>
    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/batch/data/TrackedObject", DoNotGenerateAcw = true)]
    internal sealed class TrackedObject : global::Java.Lang.Object
    {
        /// <summary>
        /// JNI handle of the Java class, resolved through _members.
        /// </summary>
        internal static IntPtr class_ref { get { return _members.JniPeerType.PeerReference.Handle; } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }

        /// <summary>
        /// Tells the base Java.Lang.Object which Java class and managed type these bindings belong
        /// to.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }

        /// <summary>
        /// Wraps an existing Java object. transfer decides whether this wrapper takes over the
        /// reference.
        /// </summary>
        internal TrackedObject(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.data']/class[@name='TrackedObject']/method[@name='getData' and count(parameter)=0]"
        public unsafe string? Data
        {
            [global::Android.Runtime.Register("getData", "()Ljava/lang/String;", "")]
            get
            {
                // Name plus JNI signature; both must match the Java declaration exactly or the
                // method lookup fails at run time.
                const string __id = "getData.()Ljava/lang/String;";
                // The local reference returned by the call is handed to GetString with
                // TransferLocalRef, so it is released after conversion to a .NET string.
                return global::Android.Runtime.JNIEnv.GetString(_members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.data']/class[@name='TrackedObject']/method[@name='getIdentifier' and count(parameter)=0]"
        public unsafe int Identifier
        {
            [global::Android.Runtime.Register("getIdentifier", "()I", "")]
            get
            {
                // A Java int maps straight to a C# int, so there is no reference to release.
                int __ret = _members.InstanceMethods.InvokeAbstractInt32Method("getIdentifier.()I", this, null);
                return __ret;
            }
        }

        public unsafe QuadrilateralProxy? Location
        {
            [global::Android.Runtime.Register("getLocation", "()Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;", "")]
            get
            {
                const string __id = "getLocation.()Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;";
                // The returned reference is wrapped as a QuadrilateralProxy, with ownership of the
                // local reference passed to the wrapper.
                return global::Java.Lang.Object.GetObject<QuadrilateralProxy>(_members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.data']/class[@name='TrackedObject']/method[@name='toJson' and count(parameter)=0]"
        [global::Android.Runtime.Register("toJson", "()Ljava/lang/String;", "")]
        public unsafe string? ToJson()
        {
            const string __id = "toJson.()Ljava/lang/String;";
            // Calls the Java toJson method again on every call, so repeated calls cost repeated
            // JNI round trips.
            return global::Android.Runtime.JNIEnv.GetString(_members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Static lookup table for the Java class, shared by every member above.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/batch/data/TrackedObject", typeof(TrackedObject));
    }
}
