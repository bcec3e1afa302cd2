/*
 * Binds a Java class that holds open-source license text to the managed
 * IOpenSourceSoftwareLicenseInfo contract. Objects come either from wrapping an existing Java
 * reference or from the public constructor, which converts the text to a Java string, allocates
 * the Java object, binds this wrapper to it, runs the Java constructor and then frees the
 * temporary string. LicenseText reads the text back through a non-virtual JNI getter on every
 * access. All instances share the static _members binding, and Owner is a settable back-reference
 * for a managed owner object.
 */
using System;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.License.Internals;

namespace Evsanix.DataCapture.Core.License.Platform.Android
{
// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.license']/class[@name='OpenSourceSoftwareLicenseInfo']"
    [Register ("com/evsanix/datacapture/core/license/OpenSourceSoftwareLicenseInfo", DoNotGenerateAcw=true)]
    internal sealed class OpenSourceSoftwareLicenseInfoProxy : global::Java.Lang.Object, IOpenSourceSoftwareLicenseInfo, IOwner<OpenSourceSoftwareLicenseInfo>
    {
        /// <summary>
        /// Created once for the class; every getter and the constructor resolve their Java members
        /// through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/license/OpenSourceSoftwareLicenseInfo", typeof (OpenSourceSoftwareLicenseInfoProxy));

		public OpenSourceSoftwareLicenseInfo Owner { get; set; }

        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an already existing Java object instead of creating one; transfer decides whether
        /// this wrapper takes over the reference.
        /// </summary>
        internal OpenSourceSoftwareLicenseInfoProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.license']/class[@name='OpenSourceSoftwareLicenseInfo']/method[@name='getLicenseText' and count(parameter)=0]"
		public unsafe string LicenseText {
			[Register ("getLicenseText", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getLicenseText.()Ljava/lang/String;";
				// Non-virtual invocation runs this class's own getLicenseText, and the result's
				// local reference is released by JNIEnv.GetString below.
				var __rm = JniPeerMembers.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.license']/class[@name='OpenSourceSoftwareLicenseInfo']/constructor[@name='OpenSourceSoftwareLicenseInfo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register (".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe OpenSourceSoftwareLicenseInfoProxy (string licenseText) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object is already attached to this wrapper, so the
            // Java constructor must not run a second time.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            // Local reference to a Java copy of the text; the finally block deletes it whether or
            // not construction throws.
            IntPtr native_licenseText = JNIEnv.NewString (licenseText);
            try {
                // One slot because the Java constructor takes exactly one String, matching the
                // descriptor passed to both calls below.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_licenseText);
                // Order matters: StartCreateInstance allocates the Java object, SetHandle binds
                // this wrapper to it, and only then does FinishCreateInstance run the constructor
                // with the same arguments and descriptor.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_licenseText);
            }
        }
    }
}
