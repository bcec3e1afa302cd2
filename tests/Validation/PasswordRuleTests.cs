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
}
