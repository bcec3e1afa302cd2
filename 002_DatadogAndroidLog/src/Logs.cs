/*
 * Exposes the Java class com/datadog/android/log/Logs to .NET through static wrappers. Each
 * wrapper packs its arguments into a stack-allocated JNI argument array and calls the Java static
 * method with the same name and signature through the shared _members table. String keys become
 * Java strings whose local references are released in finally blocks. Managed wrappers passed as
 * arguments are kept alive until the call returns, and null wrappers reach Java as null
 * references. Each overload that takes an ISdkCore passes it as the last Java argument; the others
 * call the Java overload without that parameter.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Datadog.Android.Log;

/// <summary>
/// DoNotGenerateAcw=true stops an Android callable wrapper from being generated, so this type only
/// wraps an existing Java class and cannot be subclassed from Java.
/// </summary>
[Register ("com/datadog/android/log/Logs", DoNotGenerateAcw=true)]
public sealed class Logs : Java.Lang.Object
{
    /// <summary>
    /// Every field read and method call in the class looks up its JNI ID through this one table,
    /// using keys of the form "name.signature" that must match the Java descriptors exactly.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("com/datadog/android/log/Logs", typeof (Logs));

    [Register ("INSTANCE")]
    public static global::Datadog.Android.Log.Logs? Instance {
        get {
            // The key joins the static field name INSTANCE to its JNI type descriptor.
            // TransferLocalRef hands the returned local reference to GetObject, which takes
            // ownership of it and releases it itself.
            return Java.Lang.Object.GetObject<global::Datadog.Android.Log.Logs> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/datadog/android/log/Logs;").Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    /// <summary>
    /// Returns the same raw class handle as ThresholdClass; other generated code in the assembly
    /// can use it without going through JniPeerMembers.
    /// </summary>
    internal static IntPtr class_ref {
        get { return _members.JniPeerType.PeerReference.Handle; }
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
    /// The runtime uses this constructor when it wraps an existing Java reference, as GetObject
    /// does in Instance; transfer tells the base class whether to take ownership of javaReference.
    /// </summary>
    internal Logs (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
    {
    }

    [Register ("addAttribute", "(Ljava/lang/String;Ljava/lang/Object;)V", "")]
    public static unsafe void AddAttribute (string? key, Java.Lang.Object? value)
    {
        const string __id = "addAttribute.(Ljava/lang/String;Ljava/lang/Object;)V";
        {
            var native_key = JNIEnv.NewString (key);
            try {
                // The buffer has exactly one slot per parameter in the descriptor, and slot order
                // must follow the descriptor, here key then value.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_key);
                // A null value is sent as IntPtr.Zero, so the Java method receives null.
                __args [1] = new JniArgumentValue (((object) value) == null ? IntPtr.Zero : value.Handle);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                // Frees the local reference created by NewString. Without this, repeated calls
                // from a long-running managed thread would fill the JNI local reference table.
                JNIEnv.DeleteLocalRef (native_key);
                // Keeps the managed wrapper reachable until the invocation has finished, so its
                // Handle cannot be collected or released while Java is still using it.
                GC.KeepAlive (value);
            }
        }
    }

    [Register ("addAttribute", "(Ljava/lang/String;Ljava/lang/Object;Lcom/datadog/android/api/SdkCore;)V", "")]
    public static unsafe void AddAttribute (string? key, Java.Lang.Object? value, global::Datadog.Android.Api.ISdkCore? sdkCore)
    {
        const string __id = "addAttribute.(Ljava/lang/String;Ljava/lang/Object;Lcom/datadog/android/api/SdkCore;)V";
        {
            var native_key = JNIEnv.NewString (key);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_key);
                __args [1] = new JniArgumentValue (((object) value) == null ? IntPtr.Zero : value.Handle);
                // The interface is cast to Java.Lang.Object to reach Handle, so an ISdkCore
                // implementation that does not derive from Java.Lang.Object throws
                // InvalidCastException here.
                __args [2] = new JniArgumentValue (((object) sdkCore) == null ? IntPtr.Zero : ((Java.Lang.Object) (sdkCore)).Handle);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_key);
                GC.KeepAlive (value);
                GC.KeepAlive (sdkCore);
            }
        }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.datadog.android.log']/class[@name='Logs']/method[@name='enable' and count(parameter)=1 and parameter[1][@type='com.datadog.android.log.LogsConfiguration']]"
    [Register ("enable", "(Lcom/datadog/android/log/LogsConfiguration;)V", "")]
    public static unsafe void Enable (global::Datadog.Android.Log.LogsConfiguration? logsConfiguration)
    {
        // This overload has no string argument, so there is no local reference to free and the
        // finally block only keeps the wrapper alive.
        const string __id = "enable.(Lcom/datadog/android/log/LogsConfiguration;)V";
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (((object) logsConfiguration) == null ? IntPtr.Zero : ((Java.Lang.Object) (logsConfiguration)).Handle);
            _members.StaticMethods.InvokeVoidMethod (__id, __args);
        } finally {
            GC.KeepAlive (logsConfiguration);
        }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.datadog.android.log']/class[@name='Logs']/method[@name='enable' and count(parameter)=2 and parameter[1][@type='com.datadog.android.log.LogsConfiguration'] and parameter[2][@type='com.datadog.android.api.SdkCore']]"
    [Register ("enable", "(Lcom/datadog/android/log/LogsConfiguration;Lcom/datadog/android/api/SdkCore;)V", "")]
    public static unsafe void Enable (global::Datadog.Android.Log.LogsConfiguration? logsConfiguration, global::Datadog.Android.Api.ISdkCore? sdkCore)
    {
        const string __id = "enable.(Lcom/datadog/android/log/LogsConfiguration;Lcom/datadog/android/api/SdkCore;)V";
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (((object) logsConfiguration) == null ? IntPtr.Zero : ((Java.Lang.Object) (logsConfiguration)).Handle);
            __args [1] = new JniArgumentValue (((object) sdkCore) == null ? IntPtr.Zero : ((Java.Lang.Object) (sdkCore)).Handle);
            _members.StaticMethods.InvokeVoidMethod (__id, __args);
        } finally {
            GC.KeepAlive (logsConfiguration);
            GC.KeepAlive (sdkCore);
        }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.datadog.android.log']/class[@name='Logs']/method[@name='isEnabled' and count(parameter)=0]"
    public static unsafe bool IsEnabled {
        [Register ("isEnabled", "()Z", "")]
        get {
            // The arguments pointer is null because the descriptor "()Z" takes no parameters; the
            // Java boolean Z comes back as a C# bool.
            return _members.StaticMethods.InvokeBooleanMethod ("isEnabled.()Z", null);
        }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.datadog.android.log']/class[@name='Logs']/method[@name='isEnabled' and count(parameter)=1 and parameter[1][@type='com.datadog.android.api.SdkCore']]"
    [Register ("isEnabled", "(Lcom/datadog/android/api/SdkCore;)Z", "")]
    public static unsafe bool InvokeIsEnabled (global::Datadog.Android.Api.ISdkCore sdkCore)
    {
        // sdkCore is declared non-nullable, yet a null still passes the check on the next lines
        // and reaches Java as a null reference.
        const string __id = "isEnabled.(Lcom/datadog/android/api/SdkCore;)Z";
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (((object) sdkCore) == null ? IntPtr.Zero : ((Java.Lang.Object) (sdkCore)).Handle);
            // The finally block runs after InvokeBooleanMethod returns and before the result
            // leaves the method, so sdkCore stays alive for the whole call.
            return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
        } finally {
            GC.KeepAlive (sdkCore);
        }
    }

    [Register ("removeAttribute", "(Ljava/lang/String;)V", "")]
    public static unsafe void RemoveAttribute (string? key)
    {
        const string __id = "removeAttribute.(Ljava/lang/String;)V";
        {
            // Only the key is marshalled here, so the finally block has no wrapper to keep alive
            // and only frees this local reference.
            var native_key = JNIEnv.NewString (key);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_key);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_key);
            }
        }
    }

    [Register ("removeAttribute", "(Ljava/lang/String;Lcom/datadog/android/api/SdkCore;)V", "")]
    public static unsafe void RemoveAttribute (string? key, global::Datadog.Android.Api.ISdkCore? sdkCore)
    {
        const string __id = "removeAttribute.(Ljava/lang/String;Lcom/datadog/android/api/SdkCore;)V";
        {
            var native_key = JNIEnv.NewString (key);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_key);
                // The order of key then sdkCore follows the descriptor registered above; swapping
                // these slots would pass mismatched types to Java.
                __args [1] = new JniArgumentValue (((object) sdkCore) == null ? IntPtr.Zero : ((Java.Lang.Object) (sdkCore)).Handle);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_key);
                GC.KeepAlive (sdkCore);
            }
        }
    }

}
