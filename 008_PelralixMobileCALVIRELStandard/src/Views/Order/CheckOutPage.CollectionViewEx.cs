/*
 * Declares CheckOutPage as a BaseContentPage with no members here, plus CollectionViewEx.
 */
using Pelralix.Mobile.CALVIREL.Standard.Busines.Interface.Order;
using Pelralix.Mobile.CALVIREL.Standard.Models;
using Pelralix.Mobile.CALVIREL.Standard.Models.Order;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Order;
using CommunityToolkit.Maui;
using Mopups.Services;
using Pelralix.Mobile.CALVIREL.Standard.Busines;
using CommunityToolkit.Maui.Core.Extensions;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Order;

public partial class CheckOutPage : BaseContentPage
{
}

/// <summary>
/// It overrides and adds nothing, so it behaves exactly like CollectionView but is a distinct type.
/// </summary>
public class CollectionViewEx : CollectionView { }
