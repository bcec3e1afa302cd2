/*
 * MAUI page whose constructor only builds the layout declared in its XAML.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Views;

using Microsoft.Maui.Controls;

public partial class CurtainPage : ContentPage
{
    public CurtainPage()
    {
        InitializeComponent();
    }
}
