/*
 * Base for benefit models that adds a Description string; its setter ignores unchanged values by
 * ordinal comparison and otherwise calls OnPropertyChanged.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Models.Benefits
{
	public class BenefitBaseModel : BaseModel
	{
		private string description;

		public string Description
		{
			get => description;
			set
			{
				if (string.Equals(description, value, StringComparison.Ordinal))
				{
					return;
				}

				description = value;
				OnPropertyChanged(PropArgs.Description);
			}
		}
	}
}
