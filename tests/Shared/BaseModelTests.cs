/*
 * Sets the same address line twice and expects exactly one PropertyChanged, named AddressOne, so
 * setting an unchanged value raises no event.
 */
using Pelralix.Mobile.CALVIREL.Standard.Models.Order;

namespace Pelralix.Mobile.CALVIREL.Tests.Shared;

public class BaseModelTests
{
    // The models announce their changes through BaseModel.PropertyName (the ModelsCode names).
    [Fact]
    public void ModelSettersAnnounceThePropertyByName()
    {
        var address = new AddressVerificationModel();
        var changed = new List<string>();
        address.PropertyChanged += (_, e) => changed.Add(e.PropertyName);

        address.AddressOne = "1 Main St";
        address.AddressOne = "1 Main St";

        Assert.Equal(new[] { "AddressOne" }, changed);
    }
}
