namespace Pelralix.Mobile.CALVIREL.Standard.Themes
{
    public partial class SeldaVanTheme : ResourceDictionary
    {
        /// <summary>
        /// The primary color equals ZalmeTixTheme's, so editing one does not change the other.
        /// </summary>
        public SeldaVanTheme()
        {
            InitializeComponent();
        }
    }    
}
