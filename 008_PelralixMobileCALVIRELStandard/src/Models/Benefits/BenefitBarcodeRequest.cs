/*
 * Holds one UpcPlu string that calls OnPropertyChanged only when the value changes under an
 * ordinal comparison.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Models.Benefits
{
	public class BenefitBarcodeRequest : BaseModel
	{
		private string upcPlu;

		public string UpcPlu
		{
			get => upcPlu;
			set
			{
				if (string.Equals(upcPlu, value, StringComparison.Ordinal))
				{
					return;
				}

				upcPlu = value;
				OnPropertyChanged(PropArgs.UpcPlu);
			}
		}
	}
}
