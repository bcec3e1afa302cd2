/*
 * Checks AddAddressViewModel on its own, without the app. With no state and a four-digit ZIP code,
 * CheckCanContinue leaves CanContinue false and AddAddress returns false. Only the state and ZIP
 * errors are raised, and Model stays null. Setting a state and a ZIP+4 code clears the ZIP error,
 * and AddAddress then fills Model with the four values typed.
 */
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.BillPay;

namespace Pelralix.Mobile.CALVIREL.Tests.BillPay;

public class AddAddressTests
{
    // The add-address page enables its button by CheckCanContinue and adds what AddAddress builds.
    [Fact]
    public void AnAddressIsBuiltOnlyWhenEveryRequiredFieldIsValidAndEachInvalidOneShowsItsError()
    {
        var form = new AddAddressViewModel("City Power");
        form.AddressOne.Value = "12 Elm St";
        form.City.Value = "Springfield";
        form.ZipCode.Value = "1234";

        form.CheckCanContinue();
        Assert.False(form.CanContinue);
        Assert.False(form.AddAddress());
        Assert.True(form.ShowStateError);
        Assert.True(form.ShowZipCodeErrorMessage);
        Assert.False(form.ShowCityErrorMessage);
        Assert.Null(form.Model);

        form.State.Value = "MN";
        form.ZipCode.Value = "55401-1234";
        form.CheckCanContinue();
        Assert.True(form.CanContinue);
        Assert.True(form.AddAddress());
        Assert.False(form.ShowZipCodeErrorMessage);
        Assert.Equal(("12 Elm St", "Springfield", "MN", "55401-1234"), (form.Model.AddressOne, form.Model.City, form.Model.State, form.Model.Zip));
    }
}
