/*
 * Wraps an existing Java settings class through JNI so the public BarcodeFindViewSettings can
 * delegate to it. Each constructor builds the Java object with the matching Java constructor
 * signature, and each getter calls the Java getter directly on that instance. Colors cross the
 * boundary as ARGB ints and are wrapped into Android Color values on read. The key code crosses as
 * a nullable java.lang.Integer and is unwrapped into an int?. Owner links back to the public
 * wrapper, which sets it right after resolving this proxy.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Android.Graphics;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Find.UI;
using Evsanix.DataCapture.Barcode.Find.UI.Internals;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Find.UI
{
    /// <summary>
    /// Binds this managed type to the Java class name; DoNotGenerateAcw means no Java callable
    /// wrapper is produced, so this type only represents instances of the existing Java class.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/find/ui/BarcodeFindViewSettings", DoNotGenerateAcw = true)]
    internal sealed class BarcodeFindViewSettingsProxy :
      Java.Lang.Object,
      IBarcodeFindViewSettings,
      IOwner<BarcodeFindViewSettings>
    {
        /// <summary>
        /// Back-reference to the public settings object; every BarcodeFindViewSettings constructor
        /// assigns it immediately after creating the proxy.
        /// </summary>
        public BarcodeFindViewSettings Owner { get; set; }

        /// <summary>
        /// The Java getter returns a packed ARGB int, which Color(int) unpacks; for example
        /// 0xFF00FF00 becomes opaque green.
        /// </summary>
        public Color InListItemColor => new Color(InListItemColorProxy);

        public Color NotInListItemColor => new Color(NotInListItemColorProxy);

        /// <summary>
        /// A null Integer from Java becomes a null int?; otherwise its IntValue is boxed, so a key
        /// code of 24 stays 24.
        /// </summary>
        public int? HardwareTriggerKeyCode => HardwareTriggerKeyCodeProxy == null ? null : (int?)HardwareTriggerKeyCodeProxy.IntValue();

        /// <summary>
        /// JNI handle of the Java class, looked up once through the shared peer members.
        /// </summary>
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
        /// Used by the runtime when a Java reference surfaces in managed code; transfer says
        /// whether this peer takes over that reference.
        /// </summary>
        internal BarcodeFindViewSettingsProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe BarcodeFindViewSettingsProxy() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            // A non-zero Handle means the Java side already created and bound this peer, so
            // creating a second Java instance here would orphan one.
            if (Handle != IntPtr.Zero)
                return;

            // Creation is split in two: StartCreateInstance allocates the Java object for the
            // runtime type, SetHandle binds it and takes over the local reference, then
            // FinishCreateInstance runs the constructor selected by __id.
            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        [Register(".ctor", "(IIZZ)V", "")]
        public unsafe BarcodeFindViewSettingsProxy(int inListItemColor, int notInListItemColor, bool soundEnabled, bool hapticEnabled)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // JNI signature for two ints and two booleans returning void; it must match the Java
            // constructor exactly or the lookup fails.
            const string __id = "(IIZZ)V";

            if (Handle != IntPtr.Zero)
                return;

            // Argument slots are filled in signature order, so swapping two lines would pass the
            // colors or flags to the wrong parameters.
            JniArgumentValue* __args = stackalloc JniArgumentValue[4];
            __args[0] = new JniArgumentValue(inListItemColor);
            __args[1] = new JniArgumentValue(notInListItemColor);
            __args[2] = new JniArgumentValue(soundEnabled);
            __args[3] = new JniArgumentValue(hapticEnabled);
            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
        }

        [Register(".ctor", "(IIZZZLjava/lang/Integer;)V", "")]
        public unsafe BarcodeFindViewSettingsProxy(
            int inListItemColor,
            int notInListItemColor,
            bool soundEnabled,
            bool hapticEnabled,
            bool hardwareTriggerEnabled,
            Java.Lang.Integer hardwareTriggerKeyCode)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The last parameter is an Integer object rather than a primitive, which is what
            // allows a null key code.
            const string __id = "(IIZZZLjava/lang/Integer;)V";

            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[6];
                __args[0] = new JniArgumentValue(inListItemColor);
                __args[1] = new JniArgumentValue(notInListItemColor);
                __args[2] = new JniArgumentValue(soundEnabled);
                __args[3] = new JniArgumentValue(hapticEnabled);
                __args[4] = new JniArgumentValue(hardwareTriggerEnabled);
                // A null key code is passed as a zero handle, which JNI delivers to Java as null.
                __args[5] = new JniArgumentValue(hardwareTriggerKeyCode == null ? IntPtr.Zero : hardwareTriggerKeyCode.Handle);
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Keeps the managed Integer reachable until the JNI call has returned, so its Java
                // handle cannot be released mid-call.
                GC.KeepAlive(hardwareTriggerKeyCode);
            }
        }

        public unsafe bool HapticEnabled
        {
            [Register("getHapticEnabled", "()Z", "")]
            get
            {
                const string __id = "getHapticEnabled.()Z";
                // A nonvirtual call runs this Java class's own getter directly, with no virtual
                // dispatch.
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod(__id, this, null);
            }
        }

        public unsafe bool HardwareTriggerEnabled
        {
            [Register("getHardwareTriggerEnabled", "()Z", "")]
            get
            {
                const string __id = "getHardwareTriggerEnabled.()Z";
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod(__id, this, null);
            }
        }

        public unsafe Java.Lang.Integer HardwareTriggerKeyCodeProxy
        {
            [Register("getHardwareTriggerKeyCode", "()Ljava/lang/Integer;", "")]
            get
            {
                const string __id = "getHardwareTriggerKeyCode.()Ljava/lang/Integer;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                // TransferLocalRef lets the returned peer own the local reference that the call
                // produced.
                return Java.Lang.Object.GetObject<Java.Lang.Integer>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        internal unsafe int InListItemColorProxy
        {
            [Register("getInListItemColor", "()I", "")]
            get
            {
                const string __id = "getInListItemColor.()I";
                // Raw ARGB int; InListItemColor wraps it into a Color.
                return _members.InstanceMethods.InvokeNonvirtualInt32Method(__id, this, null);
            }
        }

        internal unsafe int NotInListItemColorProxy
        {
            [Register("getNotInListItemColor", "()I", "")]
            get
            {
                const string __id = "getNotInListItemColor.()I";
                return _members.InstanceMethods.InvokeNonvirtualInt32Method(__id, this, null);
            }
        }

        public unsafe bool SoundEnabled
        {
            [Register("getSoundEnabled", "()Z", "")]
            get
            {
                const string __id = "getSoundEnabled.()Z";
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod(__id, this, null);
            }
        }

        [Register("_setProperty", "(Ljava/lang/String;Ljava/lang/Object;)V", "")]
        public unsafe void _setProperty(string name, Java.Lang.Object value)
        {
            const string __id = "_setProperty.(Ljava/lang/String;Ljava/lang/Object;)V";
            // The name is turned into a Java string local reference, and the finally block deletes
            // it whether or not the call throws.
            IntPtr native_name = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_name);
                // A null value is sent to Java as a zero handle.
                __args[1] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_name);
                // Keeps value alive until the Java call has used its handle.
                GC.KeepAlive(value);
            }
        }

        /// <summary>
        /// Shared JNI metadata for the Java class; every constructor and getter above resolves its
        /// method IDs through it.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/find/ui/BarcodeFindViewSettings", typeof(BarcodeFindViewSettingsProxy));
    }
}
