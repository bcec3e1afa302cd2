using Pelralix.Mobile.CALVIREL.Standard.Models;
using Pelralix.Mobile.CALVIREL.Standard.Views.Popups;

namespace Pelralix.Mobile.CALVIREL.Tests.Orders;

public class AddressPopupTests
{
    // When the address check cannot verify the shipping address, the popup shows it as typed, a
    // part a line, the blank second line left out.
    [Fact]
    public void UnverifiedAddressIsShownAsTyped()
    {
        var entered = new Address { AddressOne = "12 Elm St", AddressTwo = " ", City = "Springfield", State = new State { Code = "IL" }, Zip = "62701" };

        var popup = new InvalidAddressPopup(entered);

        Assert.Equal($"12 Elm St{Environment.NewLine}Springfield, IL 62701", popup.EnteredAddress);
    }
}
