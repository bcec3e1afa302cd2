/*
 * Carries two read-only flags, set once in the constructor, telling handlers whether departments
 * changed and whether a reload occurred.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Models.Benefits
{
	public class HSBenefitCollectionUpdatedEventArgs
	{
		public HSBenefitCollectionUpdatedEventArgs( bool departmentsChanged, bool isReload )
		{
			DepartmentsChanged = departmentsChanged;
			IsReload = isReload;
		}

		public bool DepartmentsChanged { get; }

		public bool IsReload { get; }
	}
}
