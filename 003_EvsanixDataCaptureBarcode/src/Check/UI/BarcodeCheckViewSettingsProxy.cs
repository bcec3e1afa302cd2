/*
 * Binds a managed settings object to an Android Java object of the class
 * com/evsanix/datacapture/barcode/check/ui/BarcodeCheckViewSettings through JNI. The parameterless
 * constructor creates the Java instance, and each property getter or setter then calls the
 * matching Java method by name and signature through the shared _members table.
 * DefaultCameraPosition converts between the managed CameraPosition and the Android
 * CameraPositionProxy on every access, and the proxy keeps no field for any setting. Owner holds
 * the public settings wrapper that resolved this proxy.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Extensions.Android;
using Evsanix.DataCapture.Core.Source;
using Evsanix.DataCapture.Barcode.Check.UI.Internals;

namespace Evsanix.DataCapture.Barcode.Check.UI
{
    /// <summary>
    /// Maps this type to the existing Java class of that name; DoNotGenerateAcw stops a Java
    /// callable wrapper being produced for it, so the Java class itself must be present at run
    /// time.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/check/ui/BarcodeCheckViewSettings", DoNotGenerateAcw = true)]
    internal sealed class BarcodeCheckViewSettingsProxy : Java.Lang.Object, IBarcodeCheckViewSettings, IOwner<BarcodeCheckViewSettings>
    {
        /// <summary>
        /// Set by the BarcodeCheckViewSettings constructor right after it resolves this proxy,
        /// pointing back to that public wrapper.
        /// </summary>
        public BarcodeCheckViewSettings Owner { get; set; }

        public CameraPosition DefaultCameraPosition
        {
            // Reads the Java value as a CameraPositionProxy and converts it to the managed
            // CameraPosition; the setter converts the other way before calling Java.
            get => DefaultCameraPositionProxy.FromNative();
            set => DefaultCameraPositionProxy = value.ToNative();
        }

        internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps a Java reference that already exists; transfer says whether this object takes over
        /// that reference.
        /// </summary>
        internal BarcodeCheckViewSettingsProxy(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        { }
        
        [Register(".ctor", "()V", "")]
        public unsafe BarcodeCheckViewSettingsProxy()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when a handle is already attached, so no second Java object is
            // created.
            if (Handle != IntPtr.Zero)
                return;
            
            // Allocates the Java object for the runtime type, takes over its local reference as
            // this object's handle, and only then runs the Java ()V constructor, because
            // FinishCreateInstance calls that constructor on this and needs the handle in place.
            var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        public unsafe Evsanix.DataCapture.Core.Source.Platform.Android.CameraPositionProxy DefaultCameraPositionProxy
        {
            [Register("getDefaultCameraPosition", "()Lcom/evsanix/datacapture/core/source/CameraPosition;", "")]
            get {
                const string __id = "getDefaultCameraPosition.()Lcom/evsanix/datacapture/core/source/CameraPosition;";
                // The __id string is the method name and JNI signature joined by a dot; _members
                // uses it as the key to find the Java method.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.Source.Platform.Android.CameraPositionProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setDefaultCameraPosition", "(Lcom/evsanix/datacapture/core/source/CameraPosition;)V", "")]
            set {
                const string __id = "setDefaultCameraPosition.(Lcom/evsanix/datacapture/core/source/CameraPosition;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null value is passed to Java as a null reference.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
                } finally {
                    // Keeps value reachable until the Java call returns, so its handle stays valid
                    // while Java uses it.
                    GC.KeepAlive(value);
                }
            }
        }
        
        public unsafe bool HapticEnabled
        {
            [Register("getHapticEnabled", "()Z", "")]
            get {
                const string __id = "getHapticEnabled.()Z";
                
                var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
                return __rm;
            }
            [Register("setHapticEnabled", "(Z)V", "")]
            set {
                const string __id = "setHapticEnabled.(Z)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The bool goes to Java as a boolean (Z) argument in a single stack-allocated
                // slot.
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            }
        }
        
        public unsafe bool SoundEnabled
        {
            [Register("getSoundEnabled", "()Z", "")]
            get {
                const string __id = "getSoundEnabled.()Z";
                
                var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
                return __rm;
            }
            [Register("setSoundEnabled", "(Z)V", "")]
            set {
                const string __id = "setSoundEnabled.(Z)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            }
        }
        
        /// <summary>
        /// Shared by every instance: holds the Java class name and managed type, and resolves the
        /// JNI class and methods that class_ref, the threshold members and every property accessor
        /// use.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/check/ui/BarcodeCheckViewSettings", typeof(BarcodeCheckViewSettingsProxy));
    }
}
