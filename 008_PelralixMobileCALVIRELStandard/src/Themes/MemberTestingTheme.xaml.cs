/*
 * Resource dictionary whose constructor loads every entry from the paired XAML file.
 */
using Microsoft.Maui.Controls.Xaml;

namespace Pelralix.Mobile.CALVIREL.Standard.Themes
{
    public partial class MemberTestingTheme : ResourceDictionary
    {
        public MemberTestingTheme()
        {
            InitializeComponent();
        }
    }
}
