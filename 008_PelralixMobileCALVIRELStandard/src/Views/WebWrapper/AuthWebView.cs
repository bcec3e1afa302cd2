/*
 * A MAUI WebView subclass that adds no behavior; its constructor only calls the base constructor.
 */
using Microsoft.Maui.Controls;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.WebWrapper
{
    public class AuthWebView : WebView
    {
        public AuthWebView() : base()
        {

        }
    }
}
