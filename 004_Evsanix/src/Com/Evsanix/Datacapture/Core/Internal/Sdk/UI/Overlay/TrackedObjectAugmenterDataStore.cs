/*
 * Wraps a Java object that holds data for augmenting tracked objects, so that managed code can
 * create it either empty or from five collections. Each constructor first checks whether the peer
 * is already bound to a Java object. If not, it creates the Java instance through the shared
 * _members table and binds its handle. The five-argument path turns each managed collection into a
 * JNI local reference, passes them in declaration order, and releases them afterwards. The
 * remaining members give the binding runtime this class's Java class handle and managed type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='TrackedObjectAugmenterDataStore']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/TrackedObjectAugmenterDataStore", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public sealed class TrackedObjectAugmenterDataStore : global::Java.Lang.Object {
		// Shared JNI lookup table for this Java class, keyed by its JNI name. Every constructor
		// and the class_ref, ThresholdClass and ThresholdType members read from it, so this name
		// must match the one in the Register attribute.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/TrackedObjectAugmenterDataStore", typeof (TrackedObjectAugmenterDataStore));

		// Handle of the Java class object, taken from _members. It hides the base class_ref, so
		// lookups resolve against this class.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		// ThresholdClass and ThresholdType report the Java class and managed type this peer was
		// bound for. The runtime compares them with the actual type of the object when it decides
		// how to dispatch calls.
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps a Java reference that already exists. The transfer argument states whether this
		// wrapper takes over that reference or leaves it with the caller.
		internal TrackedObjectAugmenterDataStore (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='TrackedObjectAugmenterDataStore']/constructor[@name='TrackedObjectAugmenterDataStore' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TrackedObjectAugmenterDataStore () : base (
			IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the peer is already tied to a Java object, so creating a
			// second Java instance here is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance obtains the Java instance for GetType(), and SetHandle binds it
			// while taking over the local reference. FinishCreateInstance then completes
			// construction with the same signature, so the peer is bound before construction ends.
			JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='TrackedObjectAugmenterDataStore']/constructor[@name='TrackedObjectAugmenterDataStore' and count(parameter)=5 and parameter[1][@type='java.util.Set&lt;java.lang.String&gt;'] and parameter[2][@type='java.util.Map'] and parameter[3][@type='java.util.Map&lt;java.lang.String, T&gt;'] and parameter[4][@type='java.util.Map&lt;java.lang.String, com.evsanix.datacapture.core.common.geometry.Anchor&gt;'] and parameter[5][@type='java.util.Map&lt;java.lang.String, com.evsanix.datacapture.core.common.geometry.PointWithUnit&gt;']]"
		[Register (".ctor", "(Ljava/util/Set;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;)V", "")]
		public unsafe TrackedObjectAugmenterDataStore (global::System.Collections.Generic.ICollection<string> activeIdentifiers, global::System.Collections.IDictionary augmentations, global::System.Collections.Generic.IDictionary<string, global::Android.Views.View> viewOverrideMap, global::System.Collections.Generic.IDictionary<string, global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy> anchorOverrideMap, global::System.Collections.Generic.IDictionary<string, global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointWithUnitProxy> offsetOverrideMap) : base (
			IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Each managed collection becomes a JNI local reference. The one Set and four Maps
			// line up with the five slots of the constructor signature, in the same order.
			IntPtr native_activeIdentifiers = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (activeIdentifiers);
			IntPtr native_augmentations = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (augmentations);
			IntPtr native_viewOverrideMap = global::Android.Runtime.JavaDictionary<string, global::Android.Views.View>.ToLocalJniHandle (viewOverrideMap);
			IntPtr native_anchorOverrideMap = global::Android.Runtime.JavaDictionary<string, global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy>.ToLocalJniHandle (anchorOverrideMap);
			IntPtr native_offsetOverrideMap = global::Android.Runtime.JavaDictionary<string, global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointWithUnitProxy>.ToLocalJniHandle (offsetOverrideMap);
			try {
				// Five argument slots on the stack, one per JNI parameter. Their index order must
				// follow the signature string passed below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_activeIdentifiers);
				__args [1] = new JniArgumentValue (native_augmentations);
				__args [2] = new JniArgumentValue (native_viewOverrideMap);
				__args [3] = new JniArgumentValue (native_anchorOverrideMap);
				__args [4] = new JniArgumentValue (native_offsetOverrideMap);
				JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Set;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;)V", GetType (), __args);
				SetHandle (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Set;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;)V", this, __args);
			} finally {
				// The local references are released in finally, so they do not accumulate in the
				// JNI local reference table when construction throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_activeIdentifiers);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_augmentations);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_viewOverrideMap);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_anchorOverrideMap);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_offsetOverrideMap);
				// Keeps the managed collections reachable until the Java constructor has returned,
				// so none of them is collected while the native call is still running.
				global::System.GC.KeepAlive (activeIdentifiers);
				global::System.GC.KeepAlive (augmentations);
				global::System.GC.KeepAlive (viewOverrideMap);
				global::System.GC.KeepAlive (anchorOverrideMap);
				global::System.GC.KeepAlive (offsetOverrideMap);
			}
		}

	}
}
