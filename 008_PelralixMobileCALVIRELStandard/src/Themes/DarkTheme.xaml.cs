/*
 * Resource dictionary whose constructor loads the entries declared in its paired XAML file,
 * populating it.
 */
using System.CodeDom.Compiler;
using Microsoft.Maui.Controls.Xaml;

namespace Pelralix.Mobile.CALVIREL.Standard.Themes
{
    public partial class DarkTheme : ResourceDictionary
    {
        public DarkTheme()
        {
            InitializeComponent();
        }
    }
}
