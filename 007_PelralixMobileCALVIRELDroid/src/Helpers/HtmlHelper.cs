/*
 * Supplies two parts of an HTML page. One is a style block that loads two fonts from the app's
 * assets and tightens some margins. The other is a page template with {0} in the head and {1} in
 * the body, the positional slots that string.Format fills.
 */
namespace Pelralix.Mobile.CALVIREL.Droid.Helpers
{
	public static class HtmlHelper
	{
		public static string GetFontStyle()
		{
			return "<style type='text/css'>@font-face { font-family: 'Lato'; src: url('file:///android_asset/fonts/Lato-Regular.ttf'); }@font-face { font-family: 'VarelaRound'; src: url('file:///android_asset/fonts/VarelaRound-Regular.ttf'); }body {font-family: 'Lato'; margin: 0; padding: 0;}h1 {font-family: 'VarelaRound';}.s3-section-modal__col-50 { margin-top: 0px; margin-bottom: 0px; }.s3-section-modal__col-50 > ul { margin-top: 0px; margin-bottom: 0px; }.s3-section__row { margin-top: 15px; margin-bottom: 15px; }</style>";
		}

		public static string GetTemplateHtml()
		{
			// Any literal brace added to this template must be doubled, since string.Format reads
			// single braces as placeholders.
			return "<html><head><meta name=\"viewport\" content=\"width=device-width, initial-scale=1.0, shrink-to-fit=no user-scalable=no\">{0}</head><body>{1}</body></html>";
		}
	}
}
