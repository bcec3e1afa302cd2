/*
 * XAML markup extension that looks up Key in the app's resources for the current UI culture. It
 * returns the key itself when no string is found, and an empty string when Key is unset.
 */
using System.Resources;
using System;
using System.Globalization;
using Microsoft.Maui.Controls;

namespace Pelralix.Mobile.CALVIREL.Standard.MarkupExtensions;

/// <summary>
/// Key is the content property, so XAML can pass it as the extension's unnamed argument.
/// </summary>
[ContentProperty(nameof(Key))]
public class TranslateExtension : Microsoft.Maui.Controls.Xaml.IMarkupExtension
{
    public string Key { get; set; }

    public object ProvideValue(IServiceProvider serviceProvider)
    {
        if (Key == null)
        {
            return "";
        }

        ResourceManager rm = AppResources.ResourceManager;
        CultureInfo ci = CultureInfo.CurrentUICulture;
        return rm.GetString(Key, ci) ?? Key;
    }
}
