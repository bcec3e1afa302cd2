/*
 * Builds one lazily created barcode-scanning setup: a world-facing camera with recommended
 * settings, a capture context licensed with a platform-specific key from app settings, and a
 * barcode capture limited to EAN-13/UPC-A, EAN-8 and UPC-E. The constructor wires these in order,
 * because the context needs the key and the capture needs both the context and the settings.
 */
using Evsanix.DataCapture.Barcode.Capture;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Source;
using Pelralix.Mobile.CALVIREL.Standard.Services;

namespace DebugAppMaui.Models
{

    public class DataCaptureManager
    {
        public string EvsanixLicenseKey
        {
            get
            {
                // iOS reads ScannerIos and every other platform reads ScannerAndroid; both give
                // null when settings are not loaded.
                if (!OperatingSystem.IsIOS())
                {
                    return AppSettingsManager.Settings?.ScannerAndroid;
                }
                else
                {
                    return AppSettingsManager.Settings?.ScannerIos;
                }
            }
        }

        /// <summary>
        /// PublicationOnly lets racing first calls each run the constructor, but only one result is
        /// kept and returned.
        /// </summary>
        private static readonly Lazy<DataCaptureManager> instance = new Lazy<DataCaptureManager>(() =>
                                                        new DataCaptureManager(), LazyThreadSafetyMode.PublicationOnly);

        public static DataCaptureManager Instance => instance.Value;

        /// <summary>
        /// Property initializers run before the constructor body, so the camera and its settings
        /// already exist there.
        /// </summary>
        public Camera CurrentCamera
        {
            get; private set;
        } = Camera.GetCamera(CameraPosition.WorldFacing);

        public CameraSettings CameraSettings
        {
            get; } = BarcodeCapture.RecommendedCameraSettings;

        private DataCaptureManager()
        {
            CurrentCamera?.ApplySettingsAsync(CameraSettings);

            // The key is read at this point, so settings must be loaded before the first Instance
            // access.
            DataCaptureContext = DataCaptureContext.ForLicenseKey(EvsanixLicenseKey);

            DataCaptureContext.SetFrameSourceAsync(CurrentCamera);

            BarcodeCaptureSettings = BarcodeCaptureSettings.Create();

            var supportedSymbologies = new HashSet<Symbology>() {
                                                                    Symbology.Ean13Upca,
                                                                    Symbology.Ean8 ,
                                                                    Symbology.Upce            };

            BarcodeCaptureSettings.EnableSymbologies(supportedSymbologies);

            BarcodeCapture = BarcodeCapture.Create(DataCaptureContext, BarcodeCaptureSettings);
        }

        public DataCaptureContext DataCaptureContext { get; private set; }

        public BarcodeCapture BarcodeCapture { get; private set; }
        public BarcodeCaptureSettings BarcodeCaptureSettings { get; private set; }
    }
}
