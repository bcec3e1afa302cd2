namespace Pelralix.Mobile.CALVIREL.Standard.Themes
{
    public partial class RalvoriaTheme : ResourceDictionary
    {
        /// <summary>
        /// This theme's secondary color is the same orange as RalvoriaFlTheme's primary color.
        /// </summary>
        public RalvoriaTheme()
        {
            InitializeComponent();
        }
    }
}
