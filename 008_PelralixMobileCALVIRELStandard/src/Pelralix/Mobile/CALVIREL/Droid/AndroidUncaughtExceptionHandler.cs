/*
 * Handles an uncaught Java exception on an Android thread by writing the thread name, message and
 * stack trace to the console, and to the logger when settings and logger exist. It then hands the
 * main thread an alert that cannot be dismissed and whose OK button ends the process with exit
 * code 1. In every case the handler passed to the constructor then receives the same thread and
 * throwable from the finally block.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Lang.Reflect;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Thread = Java.Lang.Thread;

namespace Pelralix.Mobile.CALVIREL.Droid;

public class AndroidUncaughtExceptionHandler : Java.Lang.Object, Thread.IUncaughtExceptionHandler
{
    private readonly Thread.IUncaughtExceptionHandler _defaultHandler;

    public AndroidUncaughtExceptionHandler(Thread.IUncaughtExceptionHandler defaultHandler)
    {
        _defaultHandler = defaultHandler;
    }

    public void UncaughtException(Thread t, Throwable e)
    {

        try
        {
            //Java stack trace
            var javaStack = $"Uncaught Java Exception in thread {t.Name}: {e.Message}\n";
                // Java.Lang.Throwable derives from System.Exception in the Android bindings, so
                // this cast reads the managed StackTrace property.
                var st = ((System.Exception)e).StackTrace;
            javaStack += $"Stack Trace: {st}";
                
            Console.WriteLine($"[FATAL] {javaStack}");

            // Log the error
            if (AppSettingsManager.Settings != null && BaseActivity.Logger != null)
                BaseActivity.Logger.E(javaStack);

           MainThread.BeginInvokeOnMainThread(() =>
            {
                try
                {
                    using var builder = new AndroidX.AppCompat.App.AlertDialog.Builder(BaseActivity.CurrentActivity);
                    builder.SetTitle("Application Error");
                    builder.SetMessage("An unexpected error occurred. The application will need to close.");
                    builder.SetPositiveButton("OK", (sender, args) => {
                        System.Environment.Exit(1);
                    });
                    // With cancel off, back press or an outside tap cannot close the dialog,
                    // leaving OK, and so Exit(1), as the only way out.
                    builder.SetCancelable(false);

                    var alert = builder.Create();
                    alert?.Show();
                }
                catch (System.Exception ex)
                {
                    System.Console.WriteLine($"Error showing crash alert: {ex}");
                }
            
               
            });
        }
        catch (System.Exception ex)
        {
            System.Console.WriteLine($"Error in AndroidUncaughtExceptionHandler: {ex}");
        }
        finally
        {
            // Runs even when logging or queuing the alert throws; with no previous handler passed
            // in, nothing further is called.
            _defaultHandler?.UncaughtException(t, e);
        }
    }
}
