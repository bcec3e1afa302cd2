namespace Pelralix.Mobile.CALVIREL.Standard.Services.Wallet;

public interface IWalletService
{
    /// <summary>
    /// Add pass to device
    /// </summary>
    /// <param name="data">wallet data</param>
    Task AddToDeviceAsync(byte[] data);

    /// <summary>
    /// Remove pass from device
    /// </summary>
    /// <param name="cardNumber">Card number</param>
    /// <param name="securityCode">Security code</param>
    bool RemoveFromDevice(string cardNumber, string securityCode);
}
