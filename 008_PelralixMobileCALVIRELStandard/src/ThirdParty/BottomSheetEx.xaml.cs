/*
 * A popup that presents caller-supplied content as a bottom sheet, with styling and behaviour set
 * through bindable properties. The defaults are corner radius 25, maximum height 600, a visible
 * drag handle, tap-outside dismissal and a white background. Each property setter returns early
 * when the value is unchanged; otherwise it stores the value and raises PropertyChanged. ShowAsync
 * opens the sheet on the current Shell, and Dismiss or DismissAsync closes it.
 */
using CommunityToolkit.Maui.Views;
using System.Threading.Tasks;

namespace Pelralix.Mobile.CALVIREL.Standard.ThirdParty;

public partial class BottomSheetEx : Popup
{
    protected const string ScreenCloseTime = "screen_close_time";
    protected const string ScreenViewTime = "screen_view_time";

    /// <summary>
    /// Registered without a default value, so BottomSheetContent stays null until a caller assigns
    /// a view.
    /// </summary>
    public static readonly BindableProperty BottomSheetContentProperty = BindableProperty.Create(
       nameof(BottomSheetContent),
       typeof(View),
       typeof(BottomSheetEx));

    /// <summary>
    /// Content to show inside the BottomSheet
    /// </summary>
    public View? BottomSheetContent
    {
        get => (View?)GetValue(BottomSheetContentProperty);
        set
        {
            // The static Equals tolerates null on either side, so clearing already-empty content
            // returns here without notifying.
            if (Equals(BottomSheetContent, value))
            {
                return;
            }

            SetValue(BottomSheetContentProperty, value);
            OnPropertyChanged(nameof(BottomSheetContent));
        }
    }

    public static readonly BindableProperty CornerRadiusProperty = BindableProperty.Create(
       nameof(CornerRadius),
       typeof(double),
       typeof(BottomSheetEx),
       25d);

    /// <summary>
    /// The radius of the corners of the BottomSheet
    /// </summary>
    public double CornerRadius
    {
        get => (double)GetValue(CornerRadiusProperty);
        set
        {
            // Exact double comparison: assigning 25 while the value is still the default 25
            // returns early and raises no notification.
            if (CornerRadius == value)
            {
                return;
            }

            SetValue(CornerRadiusProperty, value);
            OnPropertyChanged(nameof(CornerRadius));
        }
    }

    /// <summary>
    /// Default 600 applies until a caller overrides it per instance.
    /// </summary>
    public static readonly BindableProperty MaxHeightProperty = BindableProperty.Create(
       nameof(MaxHeight),
       typeof(double),
       typeof(BottomSheetEx),
       600d);

    /// <summary>
    /// The maximum height of the BottomSheet
    /// </summary>
    public double MaxHeight
    {
        get => (double)GetValue(MaxHeightProperty);
        set
        {
            if (MaxHeight == value)
            {
                return;
            }

            SetValue(MaxHeightProperty, value);
            OnPropertyChanged(nameof(MaxHeight));
        }
    }

    /// <summary>
    /// Defaults to true, so the handle is shown unless a caller turns it off.
    /// </summary>
    public static readonly BindableProperty ShowDragHandleProperty = BindableProperty.Create(
       nameof(ShowDragHandle),
       typeof(bool),
       typeof(BottomSheetEx),
       true);

    /// <summary>
    /// Show or hide the drag Handle
    /// </summary>
    public bool ShowDragHandle
    {
        get => (bool)GetValue(ShowDragHandleProperty);
        set
        {
            if (ShowDragHandle == value)
            {
                return;
            }

            SetValue(ShowDragHandleProperty, value);
            OnPropertyChanged(nameof(ShowDragHandle));
        }
    }

    /// <summary>
    /// A flag that determines whether the popup can be tapped to dismiss.
    /// </summary>
    public static readonly BindableProperty AllowTapOutsideToDismissProperty = BindableProperty.Create(
        nameof(AllowTapOutsideToDismiss),
        typeof(bool),
        typeof(BottomSheetEx),
        true);

    /// <summary>
    /// A flag that determines whether the popup can be tapped to dismiss.
    /// </summary>
    public bool AllowTapOutsideToDismiss
    {
        get => (bool)GetValue(AllowTapOutsideToDismissProperty);
        set
        {
            if (AllowTapOutsideToDismiss == value)
            {
                return;
            }

            SetValue(AllowTapOutsideToDismissProperty, value);
            OnPropertyChanged(nameof(AllowTapOutsideToDismiss));
        }
    }

    /// <summary>
    /// Registers a separate property owned by BottomSheetEx, so its white default is independent of
    /// the inherited BackgroundColor property.
    /// </summary>
    public static readonly BindableProperty BackgroundColorProperty = BindableProperty.Create(
        nameof(BackgroundColor),
        typeof(Color),
        typeof(BottomSheetEx),
        Colors.White);

    /// <summary>
    /// The BackgroundColor of the BottomSheet
    /// </summary>
    public new Color BackgroundColor
    {
        get => (Color)GetValue(BackgroundColorProperty);
        set
        {
            if (Equals(BackgroundColor, value))
            {
                return;
            }

            SetValue(BackgroundColorProperty, value);
            OnPropertyChanged(nameof(BackgroundColor));
        }
    }

    public BottomSheetEx()
    {
        // Builds the visual tree declared in the XAML half of this partial class.
        InitializeComponent();
    }


    public async Task ShowAsync()
    {
        // Uses Shell.Current, so this only works in an app whose main page is a Shell.
        await Shell.Current.ShowPopupAsync(this);
    }

    public void Dismiss()
    {   
        // Starts closing without waiting; use DismissAsync when later steps must run only after
        // the close completes.
        Close();
    }

    public async Task DismissAsync()
    {
        await CloseAsync();
    }

}
