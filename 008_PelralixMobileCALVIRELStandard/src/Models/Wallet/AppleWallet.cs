/*
 * Holds three strings; nullable reference annotations are disabled for this file.
 */
#nullable disable

namespace Pelralix.Mobile.CALVIREL.Standard.Models.Wallet
{
	public class AppleWallet
	{
		public string SerialNumber { get; set; }

		public string CardNumber { get; set; }

		public string SecurityCode { get; set; }
	}
}
