using Pelralix.Mobile.CALVIREL.Standard.Validation;
using Pelralix.Mobile.CALVIREL.Standard.Validation.Rules;

namespace Pelralix.Mobile.CALVIREL.Tests.Validation;

public class PasswordRuleTests
{
    // The new-password field of the update-password form validates through these two classes.
    [Fact]
    public void ValidatedPropertyReportsTheRuleMessageOnlyForAWeakPassword()
    {
        var password = new ValidatedProperty<string>();
        password.Rules.Add(new PasswordValidRule<string> { Message = "weak" });

        password.Value = "password";
        Assert.False(password.Validate());
        Assert.Equal(new[] { "weak" }, password.Errors);

        password.Value = "Passw0rd";
        Assert.True(password.Validate());
        Assert.Empty(password.Errors);
    }

    // The update-password form's new password and its confirmation: the first must be strong, then
    // both equal; a mismatch is marked on the confirmation only.
    [Fact]
    public void ANewPasswordPairFailsOnAWeakFirstValueOrOnADifferentConfirmation()
    {
        var pair = new MatchingValues<string>();
        pair.FirstValue.Rules.Add(new PasswordValidRule<string>());
        pair.Rules.Add(new MatchingValuesRule<string>());

        pair.FirstValue.Value = pair.SecondValue.Value = "harbor2027";
        Assert.False(pair.Validate());
        Assert.False(pair.FirstValue.IsValid);

        pair.FirstValue.Value = "Harbor2027";
        pair.SecondValue.Value = "Harbor2028";
        Assert.False(pair.Validate());
        Assert.True(pair.FirstValue.IsValid);
        Assert.False(pair.SecondValue.IsValid);

        pair.SecondValue.Value = "Harbor2027";
        Assert.True(pair.Validate());
    }

    // The temporary-password and registration pages: 6 to 20 letters and digits, nothing else.
    [Fact]
    public void ARegistrationPasswordIsSixToTwentyLettersAndDigits()
    {
        Assert.True(Standard.Helpers.Helpers.IsValidPassword("Lena2024"));
        Assert.False(Standard.Helpers.Helpers.IsValidPassword("Lena-2024"));
        Assert.False(Standard.Helpers.Helpers.IsValidPassword("Lena2"));
        Assert.False(Standard.Helpers.Helpers.IsValidPassword(null));
    }
}
