using Evsanix.DataCapture.Barcode.Pick.UI.Internals;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Pick.UI;

// <summary>
// Settings object of the <see cref="BarcodePickView " />.
// </summary>
public class BarcodePickViewSettings
{
    /// <summary>
    /// Runs once, before the first instance is created, so the factory is registered before the
    /// constructor below resolves it.
    /// </summary>
    static BarcodePickViewSettings()
    {
        // Each call of this factory builds a new proxy, starting from the proxy's own default
        // values.
        Container.Register<IBarcodePickViewSettings>(() => new BarcodePickViewSettingsProxy());
    }
    
    /// <summary>
    /// Holds every value of this class. The properties below keep no state of their own and only
    /// forward to it, so a read returns whatever the implementation currently holds.
    /// </summary>
    internal IBarcodePickViewSettings Implementation { get; private set; }
    
    public BarcodePickViewSettings()
    {
        // Resolved once per instance and not replaced afterwards: the setter is private and only
        // this constructor assigns it.
        Implementation = Container.Resolve<IBarcodePickViewSettings>();
        // Gives the implementation a back-reference to this wrapper. It is done after resolution
        // because the factory takes no arguments.
        Implementation.Owner = this;
    }

    /// <summary>
    /// The style applied to highlights that are overlaid on barcodes in the camera preview.
    /// </summary>
    public IBarcodePickViewHighlightStyle HighlightStyle
    {
        // Getter and setter pass values straight through with no checks, so a null style or text
        // reaches the implementation unchanged. The same holds for every property below.
        get => Implementation.HighlightStyle;
        set => Implementation.HighlightStyle = value;
    }
    
    /// <summary>
    /// Whether a loading dialog should be displayed on view start.
    /// </summary>
    public bool ShowLoadingDialog
    {
        get => Implementation.ShowLoadingDialog;
        set => Implementation.ShowLoadingDialog = value;
    }
    
    /// <summary>
    /// Text displayed in the loading dialog.
    /// </summary>
    public string LoadingDialogText
    {
        get => Implementation.LoadingDialogText;
        set => Implementation.LoadingDialogText = value;
    }

    /// <summary>
    /// Whether the guidelines should be displayed.
    /// </summary>
    public bool ShowGuidelines
    {
        get => Implementation.ShowGuidelines;
        set => Implementation.ShowGuidelines = value;
    }
    
    /// <summary>
    /// Text displayed when the guidelines are initially displayed.
    /// </summary>
    public string InitialGuidelineText
    {
        get => Implementation.InitialGuidelineText;
        set => Implementation.InitialGuidelineText = value;
    }
    
    /// <summary>
    /// Text displayed when the guidelines are displayed and no item to pick was found within a defined timeout.
    /// </summary>
    public string MoveCloserGuidelineText
    {
        get => Implementation.MoveCloserGuidelineText;
        set => Implementation.MoveCloserGuidelineText = value;
    }
    
    /// <summary>
    /// Whether hints can be displayed.
    /// </summary>
    public bool ShowHints
    {
        get => Implementation.ShowHints;
        set => Implementation.ShowHints = value;
    }
    
    /// <summary>
    /// Text displayed when the status indicator is shown and an item to pick was found for the first time.
    /// </summary>
    public string OnFirstItemToPickFoundHintText
    {
        get => Implementation.OnFirstItemToPickFoundHintText;
        set => Implementation.OnFirstItemToPickFoundHintText = value;
    }
    
    /// <summary>
    /// Text displayed when the success status indicator is shown for the first time.
    /// </summary>
    public string OnFirstItemPickCompletedHintText
    {
        get => Implementation.OnFirstItemPickCompletedHintText;
        set => Implementation.OnFirstItemPickCompletedHintText = value;
    }
    
    /// <summary>
    /// Text displayed when the information status indicator is shown for the first time.
    /// </summary>
    public string OnFirstUnmarkedItemPickCompletedHintText
    {
        get => Implementation.OnFirstUnmarkedItemPickCompletedHintText;
        set => Implementation.OnFirstUnmarkedItemPickCompletedHintText = value;
    }
    
    /// <summary>
    /// Text displayed when the error status indicator is shown for the first time.
    /// </summary>
    public string OnFirstItemUnpickCompletedHintText
    {
        get => Implementation.OnFirstItemUnpickCompletedHintText;
        set => Implementation.OnFirstItemUnpickCompletedHintText = value;
    }
    
    /// <summary>
    /// Whether the finish button should be displayed.
    /// </summary>
    public bool ShowFinishButton
    {
        get => Implementation.ShowFinishButton;
        set => Implementation.ShowFinishButton = value;
    }
    
    /// <summary>
    /// Whether the pause button should be displayed.
    /// </summary>
    public bool ShowPauseButton
    {
        get => Implementation.ShowPauseButton;
        set => Implementation.ShowPauseButton = value;
    }
    
    /// <summary>
    /// Whether the zoom button should be displayed.
    /// </summary>
    public bool ShowZoomButton
    {
        get => Implementation.ShowZoomButton;
        set => Implementation.ShowZoomButton = value;
    }
    
    /// <summary>
    /// Text displayed when the status indicator is shown when flow is paused from outside (for example, pressing the
    /// shutter button or any hard trigger key given in the property).
    /// </summary>
    public string OnStatusIconShownWhilePausedHintText
    {
        get => Implementation.OnStatusIconShownWhilePausedHintText;
        set => Implementation.OnStatusIconShownWhilePausedHintText = value;
    }
    
    /// <summary>
    /// Text of the guideline that tells the user to tap the shutter button to pause.
    /// </summary>
    public string TapShutterToPauseGuidelineText
    {
        get => Implementation.TapShutterToPauseGuidelineText;
        set => Implementation.TapShutterToPauseGuidelineText = value;
    }
    
    /// <summary>
    /// Whether the hardware trigger should be enabled or not.
    /// </summary>
    public bool HardwareTriggerEnabled
    {
        // Setting this does not touch HardwareTriggerKeyCode in this class; the two values are
        // forwarded separately.
        get => Implementation.HardwareTriggerEnabled;
        set => Implementation.HardwareTriggerEnabled = value;
    }

    /// <summary>
    /// If the hardware trigger is enabled through the <c>HardwareTriggerEnabled</c> property, you can set a custom trigger key code in the property.
    /// </summary>
    public int? HardwareTriggerKeyCode
    {
        // Nullable, so null is forwarded as is rather than replaced by a default key code here.
        get => Implementation.HardwareTriggerKeyCode;
        set => Implementation.HardwareTriggerKeyCode = value;
    }
}
