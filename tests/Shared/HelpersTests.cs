using AppHelpers = Pelralix.Mobile.CALVIREL.Standard.Helpers.Helpers;

namespace Pelralix.Mobile.CALVIREL.Tests.Shared;

public class HelpersTests
{
    // The contact form refuses a message that carries a card number.
    [Fact]
    public void HasCardNumberFindsSplitOrWholeCardNumbersOnly()
    {
        Assert.True(AppHelpers.HasCardNumber("my card 4111 1111 1111 1111 was declined"));
        Assert.True(AppHelpers.HasCardNumber("4111-1111-1111-1111"));
        Assert.False(AppHelpers.HasCardNumber("order 12345 on 2024-01-02, call 555-123-4567"));
    }

    // The quantity pickers offer the interval's multiples up to the maximum.
    [Fact]
    public void RangeStepsByTheIntervalUpToTheMaximum()
    {
        Assert.Equal(new[] { 2, 4, 6 }, AppHelpers.Range(2, 6, 2));
        Assert.Equal(new[] { 3, 6 }, AppHelpers.Range(3, 7, 3));
        Assert.Empty(AppHelpers.Range(0, 5, 0));
    }
}
