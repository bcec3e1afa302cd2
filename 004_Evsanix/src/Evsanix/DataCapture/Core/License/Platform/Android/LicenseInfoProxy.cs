/*
 * Binds a Java license-info class to the managed ILicenseInfo contract through JNI.
 * ExpirationProxy calls the Java getExpiration getter on every access, and both public properties
 * derive from it: Expiration maps the returned subtype to an enum value, while Date is filled only
 * for the Available subtype. The static _members binding is shared by all instances and backs
 * class_ref, JniPeerMembers and the two threshold overrides. Owner is a plain settable
 * back-reference, which the LicenseInfo wrapper sets to itself in its constructor.
 */
using System;
using Android.Runtime;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Extensions.Android;
using Evsanix.DataCapture.Core.License.Internals;

namespace Evsanix.DataCapture.Core.License.Platform.Android
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.license']/class[@name='LicenseInfo']"
    [global::Android.Runtime.Register ("com/evsanix/datacapture/core/license/LicenseInfo", DoNotGenerateAcw=true)]
    public sealed partial class LicenseInfoProxy : global::Java.Lang.Object, global::Evsanix.DataCapture.Core.License.Internals.ILicenseInfo, Evsanix.DataCapture.Common.Internals.IOwner<LicenseInfo>
    {
        /// <summary>
        /// One binding per class, created once and used by every instance; its class name must
        /// match the Register attribute so the managed type and the Java class pair up.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/license/LicenseInfo", typeof (LicenseInfoProxy));

        public LicenseInfo Owner { get; set; }
        public DateTime? Date
        {
            get
            {
                // The pattern match fails for Perpetual, for any other subtype and for a null
                // proxy, so all of these yield no date; ExpirationProxy is read once here, so only
                // one JNI call is made.
                if (!(ExpirationProxy is ExpirationProxy.Available expirationAvailableProxy)) return null;
                // Available can still carry no date: a null DateProxy becomes a null result
                // through the null-conditional instead of throwing.
                var dateProxy = expirationAvailableProxy.DateProxy();
                return dateProxy?.ToUniversalDateTime();
			}
        }

        /// <summary>
        /// Each read calls into Java again; anything not matched, including null, falls to
        /// NotAvailable, so Perpetual is reported only for the Perpetual subtype.
        /// </summary>
        public Expiration Expiration => ExpirationProxy switch {
            ExpirationProxy.Available _ => Expiration.Available,
            ExpirationProxy.Perpetual _ => Expiration.Perpetual,
            _ => Expiration.NotAvailable
        };

        /// <summary>
        /// Same handle that ThresholdClass returns, exposed for other bindings in the assembly.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used to wrap an existing Java object; transfer states whether this wrapper takes over
        /// the given reference.
        /// </summary>
        internal LicenseInfoProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.license']/class[@name='LicenseInfo']/method[@name='getExpiration' and count(parameter)=0]"
        internal unsafe global::Evsanix.DataCapture.Core.License.Platform.Android.ExpirationProxy ExpirationProxy
        {
            [Register ("getExpiration", "()Lcom/evsanix/datacapture/core/license/Expiration;", "")]
            get {
                // A non-virtual call runs LicenseInfo's own getExpiration, not an override from a
                // Java subclass.
                global::Java.Interop.JniObjectReference native__id = JniPeerMembers.InstanceMethods.InvokeNonvirtualObjectMethod  ("getExpiration.()Lcom/evsanix/datacapture/core/license/Expiration;", this, null);
                // TransferLocalRef hands the returned local reference to the wrapper, so no
                // separate DeleteLocalRef is needed here.
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.License.Platform.Android.ExpirationProxy> (native__id.Handle, JniHandleOwnership.TransferLocalRef);
            }}

        [Register ("toJson", "()Ljava/lang/String;", "")]
        public unsafe string ToJson ()
        {
            const string __id = "toJson.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            // The Java string is converted to a managed string and its local reference released by
            // the same call.
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
