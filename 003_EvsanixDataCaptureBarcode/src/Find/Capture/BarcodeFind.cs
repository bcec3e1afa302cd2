/*
 * Wraps a platform barcode-find object behind the public BarcodeFind type. The constructor
 * resolves an IBarcodeFind from the Container, using a factory that the static constructor
 * registers. Nearly every member then forwards to that Implementation. Reference-type arguments
 * are checked with ArgumentValidation.RequireNotNull before forwarding, except the transformer.
 * Event subscriptions attach directly to the implementation's events, so BarcodeFind keeps no
 * handler list of its own, and GetProxy returns the same object as Implementation, cast to its
 * Android type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Evsanix.DataCapture.Barcode.Find.Capture.Internals;
using Evsanix.DataCapture.Barcode.Find.Feedback;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Source;

namespace Evsanix.DataCapture.Barcode.Find.Capture
{
    

    public class BarcodeFind : IDataCaptureMode
    {
        /// <summary>
        /// The cast assumes Implementation is the Android BarcodeFindProxy built by the registered
        /// factory; any other IBarcodeFind here would throw InvalidCastException.
        /// </summary>
        global::Evsanix.DataCapture.Core.Capture.Platform.Android.IDataCaptureModeProxy IDataCaptureMode.GetProxy()
        {
            return (Platform.Android.BarcodeFindProxy)Implementation;
        }

        /// <summary>
        /// Runs once before the first instance is built or a static member is read, so both the
        /// factory and the RecommendedCameraSettings delegate are in place before use.
        /// </summary>
        static BarcodeFind()
        {
            Container.Register<IBarcodeFind>(p =>
            {
                // The key must match the one the constructor puts in the parameter dictionary, and
                // settings.Implementation must be the Android settings proxy for the cast below.
                var settings = (BarcodeFindSettings)p["settings"];
                return new Platform.Android.BarcodeFindProxy(
                    (Platform.Android.BarcodeFindSettingsProxy)settings.Implementation);
            });
            IBarcodeFind.RecommendedCameraSettings = () => new CameraSettings(Platform.Android.BarcodeFindProxy.RecommendedCameraSettingsProxy);
        }

        internal IBarcodeFind Implementation { get; private set; }

        /// <summary>
        /// Create a new instance of BarcodeFind.
        /// </summary>
        /// <param name="settings">The settings of the find.</param>
        public BarcodeFind(BarcodeFindSettings settings)
        {
            // Settings are null-checked before Resolve, so a null argument throws before any
            // platform object is created.
            Implementation = Container.Resolve<IBarcodeFind>(new Dictionary<string, object>()
            {
                { "settings", ArgumentValidation.RequireNotNull(settings, nameof(settings)) },
            });
            // Gives the implementation a back-reference to this wrapper through IOwner.
            Implementation.Owner = this;
        }

        /// <summary>
        /// Gets or sets the feedback to trigger when the scanner finds some items
        /// </summary>
        public BarcodeFindFeedback Feedback
        {
            get => Implementation.Feedback;
            set => Implementation.Feedback = ArgumentValidation.RequireNotNull(value, nameof(Feedback));
        }

        /// <summary>
        /// Get recommended camera settings for the find mode.
        /// </summary>
        public static CameraSettings RecommendedCameraSettings => IBarcodeFind.RecommendedCameraSettings();

        public bool Enabled
        {
            get => Implementation.Enabled;
            set => Implementation.Enabled = value;
        }

        public DataCaptureContext Context => Implementation.Context;

        public Task ApplySettingsAsync(BarcodeFindSettings settings)
        {
            return Implementation
                .ApplySettingsAsync(ArgumentValidation.RequireNotNull(settings, nameof(settings)));
        }

        public void AddListener(IBarcodeFindListener listener)
        {
            Implementation
                .AddListener(ArgumentValidation.RequireNotNull(listener, nameof(listener)));
        }

        public void RemoveListener(IBarcodeFindListener listener)
        {
            Implementation
                .RemoveListener(ArgumentValidation.RequireNotNull(listener, nameof(listener)));
        }

        public void SetItemList(ICollection<BarcodeFindItem> items)
        {
            Implementation.SetItemList(ArgumentValidation.RequireNotNull(items, nameof(items)));
        }

        public void Start()
        {
            Implementation.Start();
        }

        public void Stop()
        {
            Implementation.Stop();
        }

        public void Pause()
        {
            Implementation.Pause();
        }

        public void SetTransformer(IBarcodeFindTransformer transformer)
        {
            // The transformer is forwarded as given, with no null check here.
            Implementation.SetTransformer(transformer);
        }

        #region EVENTS

        public event EventHandler SearchStarted
        {
            add => Implementation.SearchStarted += value;
            remove => Implementation.SearchStarted -= value;
        }

        public event EventHandler<BarcodeFindEventArgs> SearchPaused
        {
            add => Implementation.SearchPaused += value;
            remove => Implementation.SearchPaused -= value;
        }

        public event EventHandler<BarcodeFindEventArgs> SearchStopped
        {
            add => Implementation.SearchStopped += value;
            remove => Implementation.SearchStopped -= value;
        }

        #endregion
    }
}
