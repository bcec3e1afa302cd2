/*
 * Wraps a Java BarcodeAr object for managed callers. CreateProxy unwraps a context and settings
 * into their Android proxies, and the other members turn managed objects, callbacks and tasks into
 * the JNI calls declared in this partial class's binding. Managed listeners are paired with
 * redirector objects kept in a dictionary, so the same Java object reaches both addListener and
 * removeListener. SessionUpdated subscribers share one implementor object. Feedback is wrapped
 * lazily and cached, and ApplySettingsAsync turns the Java completion Runnable into a Task.
 */
using Android.Runtime;

using Evsanix.DataCapture.Barcode.Ar.Capture;
using Evsanix.DataCapture.Barcode.Ar.Feedback;
using Evsanix.DataCapture.Barcode.Ar.Feedback.Internals;
using Evsanix.DataCapture.Barcode.Ar.Feedback.Platform.Android;
using Evsanix.DataCapture.Barcode.Ar.Capture.Internals;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Source.Platform.Android;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Capture.Platform.Android;
using Evsanix.DataCapture.Core.Source.Internals;
using Evsanix.DataCapture.Common.Impl_;

using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Java.Lang;

namespace Evsanix.DataCapture.Barcode.Ar.Capture.Platform.Android
{
  // Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.capture']/class[@name='BarcodeAr']"
  internal sealed partial class BarcodeArProxy : Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Ar.Capture.Internals.IBarcodeAr
  {
    private readonly OwnershipHandler<BarcodeAr> ownershipHandler = new OwnershipHandler<BarcodeAr>();
    public BarcodeAr Owner => this.ownershipHandler.Owner;
    void IOwnedBy<BarcodeAr>.SetOwner(BarcodeAr owner) => this.ownershipHandler.SetOwner(owner);

    private BarcodeArFeedback feedback;
    public BarcodeArFeedback Feedback
    {
      get
      {
        if (feedback == null)
        {
          // On the first read the Java feedback object is wrapped once; later reads return the
          // cached wrapper without a JNI call.
          feedback = new BarcodeArFeedback((IBarcodeArFeedback)FeedbackProxy);
        }

        return feedback;
      }

      set
      {
        // value must not be null, and its Implementation must be a BarcodeArFeedbackProxy. The
        // Java setter runs before the cache is updated, so a failed cast leaves the cached wrapper
        // unchanged.
        FeedbackProxy = (BarcodeArFeedbackProxy)value.Implementation;
        feedback = value;
      }
    }

    public static BarcodeArProxy CreateProxy(DataCaptureContext context, BarcodeArSettings settings)
    {
        // Both casts need the Android implementations; any other implementation throws
        // InvalidCastException.
        var contextProxy = (DataCaptureContextProxy)context.Implementation;
        var settingsProxy = (BarcodeArSettingsProxy)settings.Implementation;
        return new BarcodeArProxy(contextProxy, settingsProxy);
    }

    public Task ApplySettingsAsync(BarcodeArSettings settings)
    {
        var tcs = new TaskCompletionSource<bool>();
        // The Runnable completes the task when Java runs it. The source is created without
        // options, so continuations may run inline on the thread that invokes the Runnable.
        ApplySettingsProxy((BarcodeArSettingsProxy)settings.Implementation, new Runnable(() => tcs.SetResult(true)));
        return tcs.Task;
    }

    /// <summary>
    /// Maps each managed listener to the one redirector handed to Java, so removal passes Java the
    /// same object that was added.
    /// </summary>
    private readonly Dictionary<IBarcodeArListener, IBarcodeArListenerProxy> listeners = new Dictionary<IBarcodeArListener, IBarcodeArListenerProxy>();

    public void AddListener(IBarcodeArListener listener)
    {
        // Adding the same listener twice reuses its redirector and calls addListener again with
        // that redirector.
        if (!listeners.TryGetValue(listener, out IBarcodeArListenerProxy proxy))
        {
            proxy = new BarcodeArListenerRedirector(listener, Owner);
            listeners[listener] = proxy;
        }

        AddListenerProxy(proxy);
    }

    public void RemoveListener(IBarcodeArListener listener)
    {
        if (listeners.TryGetValue(listener, out IBarcodeArListenerProxy proxy))
        {
            // Listeners that were never added are ignored. Java is told first, and then the
            // mapping is dropped.
            RemoveListenerProxy(proxy);
            listeners.Remove(listener);
        }
    }

    /// <summary>
    /// One implementor serves every SessionUpdated subscriber and is kept apart from the listeners
    /// dictionary.
    /// </summary>
    private BarcodeArListenerImplementor implementorBarcodeCheckListener;

    public event EventHandler<BarcodeArEventArgs> SessionUpdated
    {
      // EventHelper receives this shared field by reference, a factory, the Java registration call
      // and a lambda that attaches the handler.
      add => EventHelper.AddEventHandler(ref implementorBarcodeCheckListener, CreateBarcodeCheckListenerImplementor, AddListenerProxy, (h) => h.OnSessionUpdatedHandler += value);
      remove => EventHelper.RemoveEventHandler(ref implementorBarcodeCheckListener, BarcodeArListenerImplementor.IsEmpty, RemoveListenerProxy, (h) => h.OnSessionUpdatedHandler -= value);
    }

    private BarcodeArListenerImplementor CreateBarcodeCheckListenerImplementor() => new BarcodeArListenerImplementor(this.Owner);
  }
}
