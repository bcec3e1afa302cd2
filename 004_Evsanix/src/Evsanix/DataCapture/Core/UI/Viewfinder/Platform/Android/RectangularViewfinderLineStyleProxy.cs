/*
 * Mirrors a Java enum of line styles for a rectangular viewfinder. Bold and Light read the enum's
 * static fields. ValueOf and Values call the standard static methods that every Java enum has.
 * Each Java result comes back as a local reference, which GetObject or JNIEnv.GetArray wraps and
 * takes over. All lookups go through the static _members table, which is keyed by the Java class
 * name.
 */
using Evsanix.DataCapture.Core.UI.Viewfinder;

namespace Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android
{
    [global::Android.Runtime.Register("com/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderLineStyle", DoNotGenerateAcw=true)]
    public sealed class RectangularViewfinderLineStyleProxy : global::Java.Lang.Enum
    {
        /// <summary>
        /// Each read fetches the BOLD static field again through JNI and wraps it. The field key
        /// joins the constant name to the enum class's JNI type descriptor.
        /// </summary>
        [global::Android.Runtime.Register ("BOLD")]
        public static global::Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android.RectangularViewfinderLineStyleProxy Bold {
            get { return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android.RectangularViewfinderLineStyleProxy> (_members.StaticFields.GetObjectValue ("BOLD.Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderLineStyle;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Fetches the LIGHT constant in the same way as Bold.
        /// </summary>
        [global::Android.Runtime.Register ("LIGHT")]
        public static global::Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android.RectangularViewfinderLineStyleProxy Light {
            get { return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android.RectangularViewfinderLineStyleProxy> (_members.StaticFields.GetObjectValue ("LIGHT.Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderLineStyle;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Gives the JNI handle of the Java enum class, taken from _members.
        /// </summary>
        internal static new nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1201:Do not declare protected member in sealed type", Justification = "This is bound from Java.")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // The static fields and methods below are all resolved through this table.
            get { return _members; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1201:Do not declare protected member in sealed type", Justification = "This is bound from Java.")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass {
            // Tells the Java.Lang.Object base which Java class this wrapper is bound to.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1201:Do not declare protected member in sealed type", Justification = "This is bound from Java.")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // Gives the managed type that _members was created for.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap an enum constant that arrives from Java;
        /// transfer decides who owns the reference.
        /// </summary>
        internal RectangularViewfinderLineStyleProxy (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// The class name must match the Java enum exactly, or every static field and method lookup
        /// fails.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderLineStyle", typeof (RectangularViewfinderLineStyleProxy));

        [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderLineStyle;", "")]
        public static unsafe global::Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android.RectangularViewfinderLineStyleProxy ValueOf (string value)
        {
            const string __id = "valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderLineStyle;";
            // The .NET string is copied into a new Java string and held as a local reference. The
            // finally block deletes it whether the call succeeds or throws.
            global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
            // Java's enum valueOf accepts only an exact constant name, such as "BOLD" or "LIGHT";
            // any other name makes the Java side throw IllegalArgumentException.
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue (native_value);
                // The method is called on the class itself, so no instance is involved.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android.RectangularViewfinderLineStyleProxy> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                // Deleting the reference here keeps repeated calls from filling the JNI local
                // reference table.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Java's values() returns every constant in declaration order, here BOLD then LIGHT.
        /// </summary>
        [global::Android.Runtime.Register ("values", "()[Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderLineStyle;", "")]
        public static unsafe global::Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android.RectangularViewfinderLineStyleProxy[] Values ()
        {
            const string __id = "values.()[Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderLineStyle;";
            try {
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                // GetArray copies the Java array into a managed array of proxies and takes over
                // the array's local reference.
                return (global::Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android.RectangularViewfinderLineStyleProxy[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android.RectangularViewfinderLineStyleProxy));
            } finally {
            }
        }

    }
}
