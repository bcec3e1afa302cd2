/*
 * Resource dictionary whose entries are loaded from the paired XAML markup.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Pelralix.Mobile.CALVIREL.Standard.Resources.Styles;

[XamlFilePath("Resources/Styles/BaseStyle.xaml")]
public partial class BaseStyle : ResourceDictionary {
  public BaseStyle () {
    // Without this call the dictionary stays empty.
    InitializeComponent();
  }
}
