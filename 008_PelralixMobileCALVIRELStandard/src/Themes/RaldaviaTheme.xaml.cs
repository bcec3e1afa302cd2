namespace Pelralix.Mobile.CALVIREL.Standard.Themes
{
    public partial class RaldaviaTheme : ResourceDictionary
    {
        /// <summary>
        /// Loads two distinct brand colors; unlike the RaldaVia themes, primary differs from
        /// secondary.
        /// </summary>
        public RaldaviaTheme()
        {
            InitializeComponent();
        }
    }
}
