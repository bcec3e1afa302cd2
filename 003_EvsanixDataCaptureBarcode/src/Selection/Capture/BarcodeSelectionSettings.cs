using System;
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Barcode.Selection.Capture.Internals;
using Evsanix.DataCapture.Barcode.Capture;
using Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Selection.Capture
{
    /// <summary>
    /// Holds the preferred settings to be applied to the selection mode.
    /// </summary>
    public class BarcodeSelectionSettings 
    {
        static BarcodeSelectionSettings()
        {
            // Every new settings object resolves a new native proxy, so separate instances never
            // share state.
            Container.Register<IBarcodeSelectionSettings>(() => BarcodeSelectionSettingsProxy.CreateProxy());
        }

        #region Internal properties

        internal IBarcodeSelectionSettings Implementation { get; private set; }

        #endregion

        #region Construction

        /// <summary>
        /// Constructs a new instance with default values.
        /// </summary>
        internal BarcodeSelectionSettings()
        {
            Implementation = Container.Resolve<IBarcodeSelectionSettings>();
            Implementation.Owner = this;
        }

        /// <summary>
        /// The only public way to build settings; the mode then reads them through
        /// ApplySettingsAsync or Create.
        /// </summary>
        public static BarcodeSelectionSettings Create()
        {
            var obj = new BarcodeSelectionSettings();
            return obj;
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Returns the symbology settings for the given <see cref="Symbology"/>.
        /// </summary>
        /// <returns>The symbology settings object.</returns>
        /// <param name="symbology">The symbology to get the settings for.</param>
        public SymbologySettings GetSymbologySettings(Symbology symbology)
        {
            // The returned object is produced by the implementation; whether later changes to it
            // reach the settings depends on that implementation.
            return Implementation.GetSymbologySettings(symbology);
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Gets or sets how long will a barcode stay registered as scanned "in the background" and thus
        /// not raising an event if scanned again.
        /// </summary>
        public TimeSpan CodeDuplicateFilter
        {
            get
            {
                // The filter is a duration; how zero or negative values are treated is left to the
                // implementation.
                return Implementation.CodeDuplicateFilter;
            }
            set
            {
                Implementation.CodeDuplicateFilter = value;
            }
        }

        /// <summary>
        /// Returns the enabled symbologies.
        /// </summary>
        /// <value>The enabled symbologies.</value>
        public ICollection<Symbology> EnabledSymbologies
        {
            get
            {
                // Returned directly from the implementation, not copied here, so callers should
                // not assume it is a snapshot.
                return Implementation.EnabledSymbologies;
            }
        }

        /// <summary>
        /// Enables the given symbologies
        /// </summary>
        /// <param name="symbologies">The symbologies to enable.</param>
        public void EnableSymbologies(ICollection<Symbology> symbologies)
        {
            // Neither the collection nor its contents are checked for null here.
            Implementation.EnableSymbologies(symbologies);
        }

        /// <summary>
        /// Enables or disables the given symbology
        /// </summary>
        /// <param name="symbology">The symbology to enable.</param>
        /// <param name="enabled">If <c>true</c>, the symbology should be enabled, otherwise disabled.</param>
        public void EnableSymbology(Symbology symbology, bool enabled)
        {
            Implementation.EnableSymbology(symbology, enabled);
        }

        /// <summary>
        /// Gets or sets if single barcode auto detection should be used.
        /// </summary>
        public bool SingleBarcodeAutoDetection
        {
            get
            {
                return Implementation.SingleBarcodeAutoDetection;
            }
            set
            {
                Implementation.SingleBarcodeAutoDetection = value;
            }
        }

        /// <summary>
        /// Gets or sets the selection type that should be used by the mode.
        /// </summary>
        public IBarcodeSelectionType SelectionType
        {
            get
            {
                return Implementation.SelectionType;
            }
            set
            {
                // Null is rejected; a mode always needs a selection type.
                Implementation.SelectionType = value.RequireNotNull(nameof(SelectionType));
            }
        }

        /// <summary>
        /// Sets the value of the named property.
        /// </summary>
        public void SetProperty(string name, object value)
        {
            // Only the name is checked for null; a null value is passed on.
            Implementation.SetProperty(name.RequireNotNull(nameof(name)), value);
        }

        /// <summary>
        /// Returns the value of the named property.
        /// </summary>
        public object GetProperty(string name)
        {
            return Implementation.GetProperty(name.RequireNotNull(nameof(name)));
        }

        /// <summary>
        /// Returns the value of the named property as <typeparamref name="T"/>.
        /// </summary>
        public T GetProperty<T>(string name)
        {
            // The typed getter is left to the implementation; a value of another type may fail
            // there.
            return Implementation.GetProperty<T>(name.RequireNotNull(nameof(name)));
        }

        /// <summary>
        /// Tries to get the value of the named property as <typeparamref name="T"/>.
        /// </summary>
        public bool TryGetProperty<T>(string name, out T result)
        {
            // The Try form returns false instead of throwing when the value cannot be read as T.
            return Implementation.TryGetProperty<T>(name.RequireNotNull(nameof(name)), out result);
        }

        #endregion
    }
}
