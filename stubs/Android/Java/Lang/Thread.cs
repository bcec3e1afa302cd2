// Stand-in for the Android platform (see README): a Java thread and the handler Java hands a
// thread's uncaught exception to. No Java code runs here, so none reaches the handler.
using Android.Runtime;

namespace Java.Lang;

[Register("java/lang/Thread", DoNotGenerateAcw = true)]
public class Thread : Object
{
    public static IUncaughtExceptionHandler DefaultUncaughtExceptionHandler { get; set; }

    [Register("java/lang/Thread$UncaughtExceptionHandler", "", "Java.Lang.Thread/IUncaughtExceptionHandlerInvoker")]
    public interface IUncaughtExceptionHandler : IJavaObject
    {
        void UncaughtException(Thread t, Throwable e);
    }
}
