/*
 * Adds to the LicenseInfoProxy binding a nested class for the Java inner class
 * LicenseInfo$WhenMappings. The nested class carries only JNI plumbing: a static _members binding
 * for that Java class, the class_ref handle, the JniPeerMembers and threshold overrides, and a
 * constructor that wraps an existing Java reference. It binds no Java methods or fields, so
 * managed code can hold such an object but cannot call into it through this type. The outer
 * declaration is partial, so this nested type becomes part of LicenseInfoProxy without changing
 * its other members.
 */
using System;
using System.ComponentModel;
using Java.Interop;
using Java.Lang;

namespace Evsanix.DataCapture.Core.License.Platform.Android
{
    sealed partial class LicenseInfoProxy
    {
        // Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.license']/class[@name='LicenseInfo.WhenMappings']"
        [global::Android.Runtime.Register ("com/evsanix/datacapture/core/license/LicenseInfo$WhenMappings", DoNotGenerateAcw=true)]
        internal sealed class WhenMappings : global::Java.Lang.Object
        {
            /// <summary>
            /// The name uses Java's $ form for a nested class and must match the Register attribute
            /// above, or this binding would point at a different Java class.
            /// </summary>
            static readonly JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/core/license/LicenseInfo$WhenMappings", typeof (LicenseInfoProxy.WhenMappings));

            /// <summary>
            /// Raw handle of the bound Java class, the same value ThresholdClass returns.
            /// </summary>
            internal static IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

        /// <summary>
        /// These two suppressions only silence trimming and AOT analyzer warnings for the override
        /// below; they do not change what it returns.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "https://github.com/dotnet/android/issues/7309, https://github.com/dotnet/android/issues/8850")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "https://github.com/dotnet/android/issues/7309, https://github.com/dotnet/android/issues/8850")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                // Returns the class-wide binding, so every instance resolves Java members through
                // the same lookup.
                get { return _members; }
            }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "https://github.com/dotnet/android/issues/7309, https://github.com/dotnet/android/issues/8850")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "https://github.com/dotnet/android/issues/7309, https://github.com/dotnet/android/issues/8850")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override  IntPtr ThresholdClass {
                // ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class
                // and managed type this binding stands for.
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "https://github.com/dotnet/android/issues/7309, https://github.com/dotnet/android/issues/8850")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "https://github.com/dotnet/android/issues/7309, https://github.com/dotnet/android/issues/8850")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override  global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// The only constructor, and it is internal: objects of this type come from wrapping
            /// existing Java references, never from creating new Java objects.
            /// </summary>
            internal WhenMappings (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }
        }
    }
}
