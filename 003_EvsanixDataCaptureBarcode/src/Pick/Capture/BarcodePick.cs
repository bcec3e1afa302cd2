/*
 * Public entry point for the pick capture mode: it holds an IBarcodePick implementation built
 * through the Container and forwards each call and event to it. The static constructor registers a
 * factory under the key "BarcodePick" that reads three named parameters and builds a
 * BarcodePickProxy. It also sets the static camera-settings delegate on IBarcodePick. The instance
 * constructor resolves that same key, passing the parameters under the names the factory reads.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Pick.Capture.Internals;
using Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android;
using Evsanix.DataCapture.Barcode.Pick.Data;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Source;

namespace Evsanix.DataCapture.Barcode.Pick.Capture
{
  public class BarcodePick
  {
    internal IBarcodePick Implementation { get; private set; }

    /// <summary>
    /// Calls the delegate that the static constructor assigns; reading this static property runs
    /// that constructor first, so the delegate is set before it is invoked.
    /// </summary>
    public static CameraSettings RecommendedCameraSettings => IBarcodePick.RecommendedCameraSettings();

    static BarcodePick()
    {
      // The key "BarcodePick" and the three parameter names read below must match those the
      // instance constructor passes to Resolve.
      Container.Register<IBarcodePick>("BarcodePick", (parameters) =>
      {
        var dataCaptureContext = (DataCaptureContext)parameters["dataCaptureContext"];
        var settings = (BarcodePickSettings)parameters["settings"];
        var productProvider = (IBarcodePickProductProvider)parameters["productProvider"];
        return BarcodePickProxy.Create(dataCaptureContext, settings, productProvider);
      });
      IBarcodePick.RecommendedCameraSettings = () => new CameraSettings(BarcodePickProxy.RecommendedCameraSettingsProxy);
    }

    public BarcodePick(
      DataCaptureContext dataCaptureContext,
      BarcodePickSettings settings,
      IBarcodePickProductProvider productProvider)
    {
      Implementation = Container.Resolve<IBarcodePick>("BarcodePick", new Dictionary<string, object>
      {
        { "dataCaptureContext", dataCaptureContext.RequireNotNull(nameof(dataCaptureContext)) },
        { "settings", settings.RequireNotNull(nameof(settings)) },
        { "productProvider", productProvider.RequireNotNull(nameof(productProvider)) },
      });
      // Gives the implementation a back-reference to this public wrapper.
      Implementation.Owner = this;
    }

    public void AddScanningListener(IBarcodePickScanningListener listener)
    {
      Implementation.AddScanningListener(listener.RequireNotNull(nameof(listener)));
    }

    public void RemoveScanningListener(IBarcodePickScanningListener listener)
    {
      Implementation.RemoveScanningListener(listener.RequireNotNull(nameof(listener)));
    }

    public void AddListener(IBarcodePickListener listener)
    {
      Implementation.AddListener(listener.RequireNotNull(nameof(listener)));
    }

    public void RemoveListener(IBarcodePickListener listener)
    {
      Implementation.RemoveListener(listener.RequireNotNull(nameof(listener)));
    }

    /// <summary>
    /// The data string is passed on as is, without the RequireNotNull check that the listener
    /// methods apply.
    /// </summary>
    public Task<BarcodePickAction> SelectItemWithDataAsync(string data)
    {
      return Implementation.SelectItemWithDataAsync(data);
    }

    public void ConfirmActionForItemWithData(string data)
    {
      Implementation.ConfirmActionForItemWithData(data);
    }

    public void CancelActionForItemWithData(string data)
    {
      Implementation.CancelActionForItemWithData(data);
    }

    public event EventHandler<SessionUpdatedEventArgs> SessionUpdated
    {
      // Handlers subscribe directly to the implementation's event, so the sender they receive is
      // whatever the implementation passes.
      add => Implementation.SessionUpdated += value;
      remove => Implementation.SessionUpdated -= value;
    }
  }
}
