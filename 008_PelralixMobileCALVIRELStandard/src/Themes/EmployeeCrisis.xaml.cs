/*
 * Builds a resource dictionary filled from its XAML by InitializeComponent on construction.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Themes
{
    public partial class EmployeeCrisis : ResourceDictionary
    {
        public EmployeeCrisis()
        {
            InitializeComponent();
        }
    }
}
