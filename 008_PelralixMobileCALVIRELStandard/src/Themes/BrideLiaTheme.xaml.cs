/*
 * Resource dictionary whose entries come from its paired XAML markup, loaded during construction.
 */
using Microsoft.Maui.Controls;

namespace Pelralix.Mobile.CALVIREL.Standard.Themes;

public partial class BrideLiaTheme : ResourceDictionary
{
    public BrideLiaTheme()
    {
        InitializeComponent();
    }
}
