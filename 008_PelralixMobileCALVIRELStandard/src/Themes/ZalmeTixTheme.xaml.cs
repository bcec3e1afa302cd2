namespace Pelralix.Mobile.CALVIREL.Standard.Themes
{
    public partial class ZalmeTixTheme : ResourceDictionary
    {
        /// <summary>
        /// Both keys hold one color, the same value as SeldaVanTheme's primary.
        /// </summary>
        public ZalmeTixTheme()
        {
            InitializeComponent();
        }
    }
}
