namespace Pelralix.Mobile.CALVIREL.Standard.Models.Benefits;

/// <summary>
/// Arguments for when the <see cref="HsBenefit"/> collection has been changed
/// </summary>
public class HsBenefitCollectionUpdatedEventArgs
{
	/// <summary>
	/// Whether the departments changed
	/// </summary>
	public bool DepartmentsChanged { get; }

	public bool IsReload { get; }

	/// <summary>
	/// Both flags are set only here and cannot change afterwards.
	/// </summary>
	public HsBenefitCollectionUpdatedEventArgs(bool departmentsChanged, bool isReload)
	{
		DepartmentsChanged = departmentsChanged;
		IsReload = isReload;
	}
}
