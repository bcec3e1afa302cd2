/*
 * Overlay view built from its XAML markup when it is constructed.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Layouts;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Benefits;
public partial class LockedOfferOverlay : BaseContentView
{
    public LockedOfferOverlay()
    {
        // Without this call, the view shows none of its XAML-defined content.
        InitializeComponent();
    }
}
