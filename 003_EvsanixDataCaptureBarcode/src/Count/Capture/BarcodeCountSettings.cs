namespace Evsanix.DataCapture.Barcode.Count.Capture {
    using Evsanix.DataCapture.Barcode.Count.Capture.Internals;
    using Evsanix.DataCapture.Barcode.Capture;
    using System.Collections.Generic;
    using Evsanix.DataCapture.Barcode.Data;
    using Evsanix.DataCapture.Barcode.Filter.Capture;
    using Evsanix.DataCapture.Common.Internals;

    /// <summary>
    /// The barcode count settings.
    /// </summary>
    public class BarcodeCountSettings
    {
        /// <summary>
        /// Registers the Android settings factory once per process. The parameterless constructor
        /// depends on this registration.
        /// </summary>
        static BarcodeCountSettings()
        {
            Container.Register<IBarcodeCountSettings>(() => new Platform.Android.BarcodeCountSettingsProxy());
        }

        internal IBarcodeCountSettings Implementation { get; private set; }

#nullable disable
        /// <summary>
        /// Create an empty barcode count settings object.
        /// </summary>
        public BarcodeCountSettings()
        {
            // Each settings object gets its own native proxy. The owner link lets the proxy return
            // to this wrapper.
            Implementation = Container.Resolve<IBarcodeCountSettings>();
            Implementation.Owner = this;
        }
#nullable enable

        /// <summary>
        /// Gets the <see cref="SymbologySettings"/> for the given symbology.
        /// </summary>
        /// <param name="symbology">The symbology you want settings for.</param>
        /// <returns>The <see cref="SymbologySettings"/> for the given symbology.</returns>
        public SymbologySettings GetSymbologySettings(Symbology symbology)
        {
            return Implementation.GetSymbologySettings(symbology);
        }

        /// <summary>
        /// Gets a collection of all enabled symbologies.
        /// </summary>
        public ICollection<Symbology> EnabledSymbologies => Implementation.EnabledSymbologies;

        /// <summary>
        /// Gets the barcode filter settings.
        /// </summary>
        public BarcodeFilterSettings FilterSettings => Implementation.FilterSettings;

        /// <summary>
        /// Sets the given symbologies as enabled.
        /// </summary>
        /// <param name="symbologies">The symbologies that should be enabled.</param>
        public void EnableSymbologies(ICollection<Symbology> symbologies)
        {
            Implementation.EnableSymbologies(symbologies);
        }

        /// <summary>
        /// Sets whether a single symbology should be enabled or not.
        /// </summary>
        /// <param name="symbology">The symbology that should be enabled or not.</param>
        /// <param name="enabled">If <see langword="true"/> the symbology will be enabled, othwerwise the symbology will be disabled.</param>
        public void EnableSymbology(Symbology symbology, bool enabled)
        {
            Implementation.EnableSymbology(symbology, enabled);
        }

        /// <summary>
        /// If <see langword="true"/> BarcodeCount will track the position of barcodes uniquely in the camera preview using
        /// the selected expected number of barcodes. If <see langword="false"/> no attempt to track barcodes uniquely will be
        /// done.
        /// </summary>
        public bool ExpectsOnlyUniqueBarcodes
        {
            get => Implementation.ExpectsOnlyUniqueBarcodes;
            set => Implementation.ExpectsOnlyUniqueBarcodes = value;
        }

        /// <summary>
        /// If <see langword="true"/>, when the associated <see cref="List.BarcodeCountCaptureList"/> is completed while scannning is happening, BarcodeCount
        /// will be disabled instantly and scanning will stop. If <see langword="false"/> nothing will happen.
        /// </summary>
        public bool DisableModeWhenCaptureListCompleted
        {
            get => Implementation.DisableModeWhenCaptureListCompleted;
            set => Implementation.DisableModeWhenCaptureListCompleted = value;
        }

        /// <summary>
        /// Sets a property that allows configuration.
        /// </summary>
        /// <param name="name">The name of the property.</param>
        /// <param name="value">The value of the property.</param>
        public void SetProperty(string name, object? value)
        {
            // Only the name is checked. A null value is forwarded as is, and its meaning is left
            // to the implementation.
            Implementation.SetProperty(ArgumentValidation.RequireNotNull(name, nameof(name)), value);
        }

        /// <summary>
        /// Gets a property with a given name.
        /// </summary>
        /// <param name="name">The name of the property.</param>
        /// <returns>The value of the property in the form of an object.</returns>
        public object? GetProperty(string name)
        {
            return Implementation.GetProperty(ArgumentValidation.RequireNotNull(name, nameof(name)));
        }

        /// <summary>
        /// Gets a property with a given name and specified return type.
        /// </summary>
        /// <param name="name">The name of the property.</param>
        /// <typeparam name="T">The type to which the returned value should be cast.</typeparam>
        /// <returns>The value of the property in the form of <c>T</c>.</returns>
        public T GetProperty<T>(string name)
        {
            return Implementation.GetProperty<T>(ArgumentValidation.RequireNotNull(name, nameof(name)));
        }

        /// <summary>
        /// Gets a property with a given name and specified return type.
        /// Instead of raising an exception if the property set is not of the specified type
        /// the function returns <c>false</c> and <c>result</c> will be set to the default value of type <c>T</c>.
        ///
        /// This function only performs a shallow type check. In case of an enum type <c>T</c> it
        /// only checks if the property is an int. In case of an object type <c>T</c> it only
        /// checks if the property is non-null. In case of an array type <c>T</c> it will also return
        /// <c>true</c> if the array is empty.
        /// </summary>
        /// <param name="name">The name of the property.</param>
        /// <param name="result">The value of the property if it is of the specified type.</param>
        /// <typeparam name="T">The type to which the returned value should be cast.</typeparam>
        /// <returns>If the property is of the specified type <c>true</c>, else <c>false</c>.</returns>
        public bool TryGetProperty<T>(string name, out T? result)
        {
            // On a mismatch, result receives default(T) and the method returns false instead of
            // throwing.
            return Implementation.TryGetProperty(ArgumentValidation.RequireNotNull(name, nameof(name)), out result);
        }

        /// <summary>
        /// Enables coordinates calculation.
        /// When this mode is enabled <see cref="Map.BarcodeSpatialGrid"/> is calculated through <see cref="BarcodeCountSession.GetSpatialMap()"/> and
        /// <see cref="BarcodeCountSession.GetSpatialMap(int, int)"/> functions and <see cref="Map.BarcodeSpatialGridElement"/> barcodes become available through
        /// <see cref="Map.BarcodeSpatialGrid.CoordinatesForElement(Map.BarcodeSpatialGridElement)"/>.
        ///
        /// This means that barcode coordinates calculation becomes available.
        ///
        /// When mapping is enabled it also becomes possible to use a different approach in calculating barcodes coordinates.
        /// It becomes possible to define a main barcode and possible sub barcodes in respect to it through
        /// <see cref="Map.BarcodeSpatialGridElement.MainBarcode"/> and <see cref="Map.BarcodeSpatialGridElement.SubBarcode"/>.
        /// 
        /// Main and sub barcodes will have the same coordinates in respect to the central frame, but at least one (main) sub barcode
        /// must be present in order to consider the coordinate as non null in <see cref="Map.BarcodeSpatialGrid.ElementAt(int, int)"/> and also to
        /// be included in <see cref="Map.BarcodeSpatialGrid.CoordinatesForElement(Map.BarcodeSpatialGridElement)"/>,
        ///
        /// If a <see cref="Map.BarcodeSpatialGridElement"/> instance is passed to <see cref="Map.BarcodeSpatialGrid.CoordinatesForElement(Map.BarcodeSpatialGridElement)"/>
        /// then multiple frame points might be returned depending on what barcode were assigned to it.
        ///
        /// Moreover, even if a barcode might have coordinates available when in mapping mode it is recommended to call sync
        /// <see cref="BarcodeCountSession.GetSpatialMap()"/> or <see cref="BarcodeCountSession.GetSpatialMap(int, int)"/> from <see cref="BarcodeCountListener.OnScan(BarcodeCount, BarcodeCountSession, IFrameData)"/> callback to be sure
        /// of getting the best mapping possible for the current frame.
        ///
        /// This feature only works at high fps and it is not reliable at 30 fps or below.
        /// </summary>
        public bool MappingEnabled
        {
            // Enabling mapping is what makes GetSpatialMap and element coordinates meaningful. See
            // the summary above for the frame-rate limit.
            get => Implementation.MappingEnabled;
            set => Implementation.MappingEnabled = value;
        }
    }
}
