/*
 * Adapts the native BarcodeCount binding to the public IBarcodeCount surface by unwrapping public
 * settings, barcodes, capture lists and feedback into their Android proxy Implementation objects
 * before calling the binding methods. Listeners are bridged by keeping one redirector per public
 * listener in a dictionary, so removal can hand the native side the same Java object it was given.
 * ApplySettingsAsync turns the native completion Runnable into a Task. Dispose detaches the
 * implementor that the Scanned event shares with this class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Evsanix.DataCapture.Barcode.Count.Capture.Internals;
using Evsanix.DataCapture.Barcode.Count.Capture.List;
using Evsanix.DataCapture.Barcode.Count.Capture.List.Platform.Android;
using Evsanix.DataCapture.Barcode.Count.Feedback;
using Evsanix.DataCapture.Barcode.Count.Feedback.Internals;
using Evsanix.DataCapture.Barcode.Count.Feedback.Platform.Android;
using Evsanix.DataCapture.Barcode.Data.Platform.Android;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Capture.Platform.Android;
using Evsanix.DataCapture.Core.Source.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Count.Capture.Platform.Android
{
    internal sealed partial class BarcodeCountProxy : Java.Lang.Object, IBarcodeCount, IOwner<BarcodeCount>, IDataCaptureModeProxy
    {
        /// <summary>
        /// Maps each public listener to its redirector; the redirector is the Java object the
        /// native side holds, so RemoveListener needs this exact instance to unregister it.
        /// </summary>
        private readonly Dictionary<IBarcodeCountListener, IBarcodeCountListenerProxy> listeners =
            new Dictionary<IBarcodeCountListener, IBarcodeCountListenerProxy>();


        private BarcodeCountFeedback feedback;
        private DataCaptureContext dataCaptureContext;
        /// <summary>
        /// Shared with the Scanned event in the other partial; stays null until the first handler
        /// is added.
        /// </summary>
        private BarcodeCountListenerImplementor implementor_BarcodeCountListener;

        public BarcodeCount Owner { get; set; }

        public DataCaptureContext Context => dataCaptureContext;

        public BarcodeCountFeedback Feedback
        {
            get
            {
                // Lazily wraps the native feedback the first time it is read and caches the
                // wrapper for later reads.
                if (feedback == null)
                {
                    feedback = new BarcodeCountFeedback((IBarcodeCountFeedback)FeedbackProxy);
                }

                return feedback;
            }
            set
            {
                // Needs a non-null value whose Implementation is a BarcodeCountFeedbackProxy, or
                // the cast throws. The native feedback is replaced first and the cache second, so
                // later reads return this same wrapper.
                FeedbackProxy = (BarcodeCountFeedbackProxy)value.Implementation;
                feedback = value;
            }
        }

        public static BarcodeCountProxy CreateProxy(
            DataCaptureContext context,
            BarcodeCountSettings settings)
        {
            var proxy = CreateProxy((DataCaptureContextProxy)null, (BarcodeCountSettingsProxy)settings.Implementation);
            return proxy;
        }

        public void AddListener(IBarcodeCountListener listener)
        {
            ArgumentValidation.RequireNotNull(listener, nameof(listener));

            // Only add a listener if it doesn't exist. Otherwise the
            // native listener would receive the same callback multiple
            // times.
            if (!listeners.TryGetValue(listener, out var proxy) || proxy is null)
            {
                // The redirector pairs the public listener with Owner, and the pair is stored so
                // later calls reuse it instead of creating a second Java object.
                proxy = new BarcodeCountListenerRedirector(listener, Owner);
                listeners[listener] = proxy;
            }
            AddListenerProxy(proxy);
        }

        public void RemoveListener(IBarcodeCountListener listener)
        {
            // A null listener, or one never added, is a no-op.
            if (listener != null && listeners.TryGetValue(listener, out var proxy))
            {
                // Unregisters natively before dropping the dictionary entry, while the redirector
                // is still reachable from this map.
                RemoveListenerProxy(proxy);
                listeners.Remove(listener);
            }
        }

        public Task ApplySettingsAsync(BarcodeCountSettings settings)
        {
            // The returned task completes with true only when the native side runs the Runnable;
            // nothing on this path faults or cancels it.
            var tcs = new TaskCompletionSource<bool>();
            ApplySettingsProxy((BarcodeCountSettingsProxy)settings.Implementation, new Runnable(() =>
            {
                tcs.SetResult(true);
            }));
            return tcs.Task;
        }

        public void SetAdditionalBarcodes(IList<Data.Barcode> additionalBarcodes)
        {
            // Unwraps each Barcode to its BarcodeProxy into a new list; an empty list is passed on
            // as empty, and a null list throws in Select.
            SetAdditionalBarcodesProxy(additionalBarcodes.Select(b => (BarcodeProxy)b.Implementation).ToList());
        }

        public void SetBarcodeCountCaptureList(BarcodeCountCaptureList list)
        {
            SetBarcodeCountCaptureListProxy((BarcodeCountCaptureListProxy)list.Implementation);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Detaches the Scanned implementor from the native object if one was ever created,
                // before the base releases the Java handle.
                if (implementor_BarcodeCountListener is not null) RemoveListenerProxy(implementor_BarcodeCountListener);
            }
            base.Dispose(disposing);
        }

        void IDataCaptureModeProxy.SetContext(DataCaptureContext context)
        {
            // Only records the managed context that Context returns; no native call is made here.
            dataCaptureContext = context;
        }
    }
}
