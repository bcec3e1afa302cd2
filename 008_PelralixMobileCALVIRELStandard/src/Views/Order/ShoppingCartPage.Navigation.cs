/*
 * Forces the shopping cart page's header to show the home button, using the page's own Navigation
 * in place of whatever INavigation the caller passed.
 */
using System.Net.Http.Json;
using Microsoft.Extensions.Options;
using Microsoft.Maui.Storage;
using MonkeyCache;
using MonkeyCache.LiteDB;
using Pelralix.Mobile.CALVIREL.Standard.Behaviors;
using Pelralix.Mobile.CALVIREL.Standard.Configuration;
using Pelralix.Mobile.CALVIREL.Standard.Controls;
using Pelralix.Mobile.CALVIREL.Standard.Helpers.ControlTemplates;
using Pelralix.Mobile.CALVIREL.Standard.Models.Order;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Order;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Order;

public partial class ShoppingCartPage : BaseContentPage
{
    /// <summary>
    /// Any incoming showHome value is overridden, so callers cannot hide the home button on this
    /// page.
    /// </summary>
    protected override void ConfigureNavigation(INavigation navigation, bool showHeadingImage = false, bool showBack = false, bool showCard = false, bool showHome = false, bool showCart = false)
    {
        navigation = Navigation;
        showHome = true;
        // showCart is not forwarded, so the base method gets its own default for it, while
        // showHeadingImage, showBack and showCard pass through unchanged.
        base.ConfigureNavigation(navigation, showHeadingImage, showBack, showCard, showHome);
    }
}
