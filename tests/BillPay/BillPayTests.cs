/*
 * Drives bill pay through the app. OpenBillPayAsync logs the default member in, opens the Utility
 * Assistance benefit, answers the permission prompt, expands the Bill Pay section and taps the
 * item asked for. The tests check funds, fees and totals on screen, which follow from the figures
 * in the class comment. One test changes the server's store directly to switch the fee off.
 */
using Microsoft.Extensions.DependencyInjection;
using Pelralix.Mobile.CALVIREL.Standard.Views.BillPay;
using Pelralix.Mobile.CALVIREL.Tests.Services;

namespace Pelralix.Mobile.CALVIREL.Tests.BillPay;

// Bill pay as Mira reaches it: landing, her Utility Assistance benefit, its Bill Pay section. The
// program charges a 1.50 fee on each payment; her benefit's 200.00 has paid one bill of 42.75.
[Collection(nameof(ApiManagerTests))]
public class BillPayTests
{
    static async Task<AppOnDevice> OpenBillPayAsync(string item = "Pay a Bill")
    {
        var app = await AppOnDevice.StartAsync();
        await app.LogInAsync();
        await app.Tap("Utility Assistance");
        await app.Tap("[ Allow ]");
        await app.Expand("Bill Pay");
        await app.TapLast(item);
        return app;
    }

    /// <summary>
    /// The new payee is listed with the last four digits of its account number: 7755123400 gives
    /// 3400, as the existing payee shows 2233. Save This Payee is tapped twice because the details
    /// span two forms, and the last step picks an address and saves.
    /// </summary>
    [Fact]
    public async Task AMemberAddsAPayeeAndFindsItAmongHerPayees()
    {
        await using var app = await OpenBillPayAsync();
        Assert.Contains("North Lakes Electric - 2233", app.Screen);

        await app.Tap("[ Add Payee ]");
        await app.Type("Company Name", "Lakeside Water");
        await app.Type("Account Number", "7755123400");
        await app.Type("Verify the account number", "7755123400");
        await app.Type("Address 1", "200 Harbor Rd");
        await app.Type("City", "Minneapolis");
        await app.Type("ZIP Code", "55402");
        await app.Tap("State");
        await app.Tap("[ MN ]");
        await app.Tap("[ Save This Payee ]");
        await app.Type("First Name", "Mira");
        await app.Type("Last Name", "Caldwell");
        await app.Type("ZIP code of the company", "55401");
        await app.Type("Phone", "6125550187");
        await app.Tap("[ Save This Payee ]");
        await app.Tap("418 Linden Ave");
        await app.Tap("[ Save ]");

        Assert.Contains("Payee Lakeside Water Added", app.Screen);
        await app.Tap("[ OK ]");
        Assert.IsType<PayBillPage>(app.Phone.CurrentPage);
        Assert.Contains("Lakeside Water - 3400", app.Screen);
    }

    // 200.00 less 42.75 and its fee leaves 155.75: a payment fits while it and the fee do.
    [Fact]
    public async Task AMemberSchedulesAPaymentWithinHerFundsAndFindsItInThePaymentHistory()
    {
        await using var app = await OpenBillPayAsync();
        await app.Tap("North Lakes Electric");
        Assert.Contains("Utility Credits Funds Available: $155.75", app.Screen);
        await app.Tap("Funds Available");
        Assert.Contains("Utility Assistance Available Balance: $155.75", app.Screen);
        await app.Back();

        // 154.26 plus the 1.50 fee is 155.76, one cent over 155.75, so the remainder shows -$0.01
        // and the button is disabled. 154.25 plus 1.50 is exactly 155.75, which fits and enables
        // the button.
        await app.Type("Amount", "154.26");
        Assert.Contains("-$0.01", app.Screen);
        Assert.Contains("[ Save This Payee ] (disabled)", app.Screen);
        await app.Type("Amount", "154.25");
        Assert.DoesNotContain("(disabled)", app.Screen);
        // A 20.00 payment totals 21.50 with its fee. That takes the funds from 155.75 to 134.25,
        // which the payee page shows at the end.
        await app.Type("Amount", "20");
        await app.Tap("[ Save This Payee ]");
        await app.Type("Only the first 18", "December bill");
        await app.Tap("[ Save This Payee ]");
        Assert.Matches(@"Amount\s+\$20\.00\s+Transaction Fee\s+\$1\.50\s+Total\s+\$21\.50", app.Screen);

        await app.Tap("[ Confirm ]");
        Assert.Contains("Your payment has been scheduled.", app.Screen);
        await app.Tap("[ OK ]");
        await app.Tap("[ Payment History ]");
        Assert.Contains("Pending", app.Screen);
        await app.Tap("Pending");
        Assert.Contains("Amount: $20.00", app.Screen);
        await app.Tap("[ OK ]");
        await app.Back();
        await app.Tap("North Lakes Electric");
        Assert.Contains("Funds Available: $134.25", app.Screen);
    }

    // Back on the confirmation of a payment already made, the same payment no longer fits.
    [Fact]
    public async Task APaymentPastWhatTheBenefitHasLeftIsRefusedWithTheReason()
    {
        // After a 100 payment and its fee, the funds are 155.75 less 101.50, which is 54.25. Back
        // returns to the confirmation. Confirming the same 100 again needs 101.50, so it is
        // refused and the reason is shown.
        await using var app = await OpenBillPayAsync();
        await app.Tap("North Lakes Electric");
        await app.Type("Amount", "100");
        await app.Tap("[ Save This Payee ]");
        await app.Tap("[ Save This Payee ]");
        await app.Tap("[ Confirm ]");
        await app.Tap("[ OK ]");
        await app.Back();

        await app.Tap("[ Confirm ]");
        Assert.Contains("-- Error --", app.Screen);
        Assert.Contains("The payment and its fee are more than your benefit has left.", app.Screen);
    }

    // A program without a fee shows none, and the whole of the funds can be paid.
    [Fact]
    public async Task WithoutAFeeTheWholeFundsArePaid()
    {
        // The flag is switched in the server's store before the payee is picked, so the payee page
        // reads the funds with no fees. 200.00 less 42.75 gives 157.25, with the earlier payment's
        // fee no longer counted. The whole amount can then be paid with a 0.00 fee.
        await using var app = await OpenBillPayAsync();
        app.Server.Services.GetRequiredService<Api.Store>().Data.BillPay.IsFeeRequired = false;
        await app.Tap("North Lakes Electric");
        Assert.Contains("Funds Available: $157.25", app.Screen);

        await app.Type("Amount", "157.25");
        Assert.DoesNotContain("Transaction Fee", app.Screen);
        await app.Tap("[ Save This Payee ]");
        await app.Type("Only the first 18", "December bill");
        await app.Tap("[ Save This Payee ]");
        Assert.Matches(@"Transaction Fee\s+\$0\.00\s+Total\s+\$157\.25", app.Screen);
        await app.Tap("[ Confirm ]");
        Assert.Contains("Your payment has been scheduled.", app.Screen);
    }

    [Fact]
    public async Task ThePaymentHistoryShowsAPaymentsDetailsAndAboutBillPayOpens()
    {
        // Opens straight on Payment History, where the completed entry is the earlier 42.75
        // payment. After it is closed, About Bill Pay opens from Pay a Bill, and Close must return
        // to PayBillPage.
        await using var app = await OpenBillPayAsync("Payment History");
        await app.Tap("Complete");
        Assert.Contains("Expected Delivery Date: 10/8/2026", app.Screen);
        Assert.Contains("Amount: $42.75", app.Screen);
        await app.Tap("[ OK ]");
        await app.Back();

        await app.Expand("Bill Pay");
        await app.TapLast("Pay a Bill");
        await app.Tap("[ About Bill Pay ]");
        Assert.Contains("Bill Pay helps you juggle all the bills you receive", app.Screen);
        await app.Tap("[ Close ]");
        Assert.IsType<PayBillPage>(app.Phone.CurrentPage);
    }
}
