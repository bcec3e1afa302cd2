/*
 * Resource dictionary whose entries come from its paired XAML, compiled at build time by the
 * attribute.
 */
using System.Diagnostics.CodeAnalysis;
using Microsoft.Maui.Controls.Xaml;

namespace Pelralix.Mobile.CALVIREL.Standard.Themes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HsZalsaVio3Theme : ResourceDictionary
    {
        public HsZalsaVio3Theme()
        {
            // Without this call the dictionary stays empty.
            InitializeComponent();
        }
    }
}
