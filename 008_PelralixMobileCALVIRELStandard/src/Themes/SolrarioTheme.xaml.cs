/*
 * Resource dictionary whose constructor fills it from the paired XAML markup.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Themes
{
    public partial class SolrarioTheme : ResourceDictionary
    {
        public SolrarioTheme()
        {
            InitializeComponent();
        }
    }    
}
