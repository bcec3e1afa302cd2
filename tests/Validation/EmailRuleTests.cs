using Pelralix.Mobile.CALVIREL.Standard.Validation.Rules;

namespace Pelralix.Mobile.CALVIREL.Tests.Validation;

public class EmailRuleTests
{
    // The profile's alternate email may be left out (a member may have none); the primary may not.
    [Fact]
    public void TheOptionalEmailRuleLetsAMissingAddressPassAndRefusesAMalformedOne()
    {
        var optional = new IsValidOptionalEmailRule<string>();
        Assert.True(optional.Check(null));
        Assert.True(optional.Check(" "));
        Assert.True(optional.Check("mira.c@example.org"));
        Assert.False(optional.Check("mira c@example.org"));

        var primary = new IsValidEmailRuleSimplified<string>();
        Assert.False(primary.Check(null));
        Assert.False(primary.Check("mira.c@example"));
        Assert.True(primary.Check("mira.c@example.org"));
    }

    // A form sent with its email field untouched is checked with no address at all.
    [Fact]
    public void TheEmailRuleRefusesAMissingAddressAndTakesAWellFormedOne()
    {
        var rule = new IsValidEmailRule<string>();
        Assert.False(rule.Check(null));
        Assert.False(rule.Check("mira.c@example"));
        Assert.True(rule.Check("mira.c@example.org"));
        Assert.True(rule.Check("mira.c+news@bücher.example"));
    }
}
