// Stand-in for the Controls.UserDialogs.Maui package's dialog styles (see README): the defaults
// that the app sets at start. Drawing the dialogs in them is the device's part.
namespace Controls.UserDialogs.Maui;

public enum UserInterfaceStyle { Unspecified, Light, Dark }

public static class AlertConfig
{
    public static string DefaultMessageFontFamily { get; set; }
    public static UserInterfaceStyle DefaultUserInterfaceStyle { get; set; }
    public static Color DefaultPositiveButtonTextColor { get; set; }
    public static Color DefaultTitleColor { get; set; }
    public static Color DefaultMessageColor { get; set; }
}

public static class ConfirmConfig
{
    public static string DefaultMessageFontFamily { get; set; }
}

public static class ActionSheetConfig
{
    public static string DefaultMessageFontFamily { get; set; }
}

public static class ToastConfig
{
    public static string DefaultMessageFontFamily { get; set; }
}

public static class SnackbarConfig
{
    public static string DefaultMessageFontFamily { get; set; }
}

public static class HudDialogConfig
{
    public static string DefaultMessageFontFamily { get; set; }
    public static Color DefaultBackgroundColor { get; set; }
    public static Color DefaultLoaderColor { get; set; }
    public static Color DefaultMessageColor { get; set; }
    public static Color DefaultProgressColor { get; set; }
}
