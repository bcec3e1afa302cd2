/*
 * Binds a two-constant Java enum to a sealed internal wrapper. Extended and Minimal read the Java
 * static fields, and ValueOf and Values call the enum's static methods. All three paths use the
 * shared _members cache to resolve the class and its members from name-and-descriptor strings,
 * then wrap the local references that come back.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Evsanix.DataCapture.Core.UI.Platform.Android;

[Register("com/evsanix/datacapture/core/ui/LogoStyle", DoNotGenerateAcw = true)]
internal sealed class LogoStyleProxy : global::Java.Lang.Enum
{
    [Register("EXTENDED")] public static LogoStyleProxy Extended => GetObject<LogoStyleProxy>(_members.StaticFields.GetObjectValue("EXTENDED.Lcom/evsanix/datacapture/core/ui/LogoStyle;").Handle, JniHandleOwnership.TransferLocalRef);
    [Register("MINIMAL")] public static LogoStyleProxy Minimal => GetObject<LogoStyleProxy>(_members.StaticFields.GetObjectValue("MINIMAL.Lcom/evsanix/datacapture/core/ui/LogoStyle;").Handle, JniHandleOwnership.TransferLocalRef);
    internal static nint class_ref => _members.JniPeerType.PeerReference.Handle;
    public override JniPeerMembers JniPeerMembers => _members;
    protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;
    protected override System.Type ThresholdType => _members.ManagedPeerType;
    /// <summary>
    /// GetObject calls this when no wrapper exists yet for a returned Java reference; with
    /// TransferLocalRef the wrapper replaces that local reference with its own.
    /// </summary>
    internal LogoStyleProxy(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    [Register("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/ui/LogoStyle;", "")]
    public static unsafe LogoStyleProxy ValueOf(string name)
    {
        // For example, ValueOf("MINIMAL") converts the name to a Java string and returns the
        // Minimal wrapper; any other spelling, including "Minimal", makes the Java call throw.
        IntPtr java_name = JNIEnv.NewString(name);

        try
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(java_name);
            var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/ui/LogoStyle;", __args);
            return GetObject<LogoStyleProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            JNIEnv.DeleteLocalRef(java_name);
        }
    }

    [Register("values", "()[Lcom/evsanix/datacapture/core/ui/LogoStyle;", "")]
    public static unsafe LogoStyleProxy[] Values()
    {
        var __rm = _members.StaticMethods.InvokeObjectMethod("values.()[Lcom/evsanix/datacapture/core/ui/LogoStyle;", null);
        // The cast holds because GetArray builds the array with the element type passed as its
        // third argument.
        return (LogoStyleProxy[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(LogoStyleProxy));
    }

    static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/core/ui/LogoStyle", typeof(LogoStyleProxy));
}
