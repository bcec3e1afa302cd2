using Microsoft.Maui.Controls;
using Pelralix.Mobile.CALVIREL.Standard.Converters;
using Pelralix.Mobile.CALVIREL.Standard.Models.Cashout;
using Pelralix.Mobile.CALVIREL.Standard.Models.Order;
using Pelralix.Mobile.CALVIREL.Standard.Toolkit;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Order;
using System.Net.Http;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Order
{
    public partial class CheckOutPage : BaseContentPage
    {
    }
}
