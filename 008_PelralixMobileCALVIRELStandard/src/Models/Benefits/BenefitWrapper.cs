namespace Pelralix.Mobile.CALVIREL.Standard.Models.Benefits
{
	/// <summary>
	/// Wrapper around a list of <see cref="HsBenefit"/>
	/// </summary>
	public class BenefitWrapper : BaseModel
	{
		private List<HsBenefit> benefits;

		public List<HsBenefit> Benefits
		{
			get => benefits;
			set
			{
				// Lists compare by reference here, so refilling the same list raises nothing.
				// Assigning a new list is what notifies.
				if (Equals(benefits, value))
				{
					return;
				}

				benefits = value;
				OnPropertyChanged(PropArgs.Benefits);
			}
		}
	}
}
