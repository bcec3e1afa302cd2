/*
 * Android binding for a Java waveform vibration described by timing values and optional
 * amplitudes. The constructors copy managed arrays into Java arrays, create the Java object
 * through JNI, then copy the Java arrays back and release them. The getters call the Java methods
 * and convert the returned Java arrays into managed arrays. JNI lookups go through a shared
 * per-class member table, and the type derives from VibrationProxy.
 */
namespace Evsanix.DataCapture.Core.Common.Feedback.Platform.Android;

using System.ComponentModel;
using System.Diagnostics;
using Evsanix.DataCapture.Core.Common.Feedback.Platform;
using Java.Interop;
using global::Android.Runtime;

[global::Android.Runtime.Register("com/evsanix/datacapture/core/common/feedback/WaveFormVibration", DoNotGenerateAcw = true)]
public sealed class WaveFormVibration : VibrationProxy
{
    private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/core/common/feedback/WaveFormVibration", typeof(WaveFormVibration));

    internal static nint class_ref => _members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers => _members;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override System.Type ThresholdType => _members.ManagedPeerType;

    /// <summary>
    /// Wraps a Java object that already exists instead of constructing one.
    /// </summary>
    internal WaveFormVibration(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    [global::Android.Runtime.Register(".ctor", "([J)V", "")]
    public unsafe WaveFormVibration(long[] timings) : base(System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // A Java peer already attached means no second Java object is created.
        if (Handle != System.IntPtr.Zero)
        {
            return;
        }

        // Java-side copy of the timings array, passed to the constructor as a long[].
        nint nativeTimings = JNIEnv.NewArray(timings);
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(nativeTimings);
            // Create the Java object, bind the local reference to this proxy, then run the Java
            // constructor, in that order.
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("([J)V", GetType(), args);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("([J)V", this, args);
        }
        finally
        {
            if (timings != null)
            {
                // Copying back makes any change the Java constructor made to the array visible in
                // timings; copy-back and release are skipped when timings is null.
                JNIEnv.CopyArray(nativeTimings, timings);
                JNIEnv.DeleteLocalRef(nativeTimings);
            }
            // Keeps the managed array reachable until the JNI work above is done.
            System.GC.KeepAlive(timings);
        }
    }

    [global::Android.Runtime.Register(".ctor", "([J[I)V", "")]
    public unsafe WaveFormVibration(long[] timings, int[] amplitudes) : base(System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        if (Handle != System.IntPtr.Zero)
        {
            return;
        }

        // Each array gets its own Java copy; the finally clause copies back and releases them
        // separately.
        nint nativeTimings = JNIEnv.NewArray(timings);
        nint nativeAmplitudes = JNIEnv.NewArray(amplitudes);
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(nativeTimings);
            args[1] = new JniArgumentValue(nativeAmplitudes);
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("([J[I)V", GetType(), args);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("([J[I)V", this, args);
        }
        finally
        {
            if (timings != null)
            {
                JNIEnv.CopyArray(nativeTimings, timings);
                JNIEnv.DeleteLocalRef(nativeTimings);
            }
            if (amplitudes != null)
            {
                JNIEnv.CopyArray(nativeAmplitudes, amplitudes);
                JNIEnv.DeleteLocalRef(nativeAmplitudes);
            }
            System.GC.KeepAlive(timings);
            System.GC.KeepAlive(amplitudes);
        }
    }

    [global::Android.Runtime.Register("getAmplitudes", "()[I", "")]
    public unsafe int[] GetAmplitudes()
    {
        // Nonvirtual call binds directly to this Java class's getAmplitudes implementation.
        JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getAmplitudes.()[I", this, null);
        // GetArray converts the Java int array into a managed int[] and releases the returned
        // local reference.
        return (int[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(int))!;
    }

    [global::Android.Runtime.Register("getTimings", "()[J", "")]
    public unsafe long[] GetTimings()
    {
        JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getTimings.()[J", this, null);
        // Same conversion as above, for the long timings array.
        return (long[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(long))!;
    }
}
