namespace Pelralix.Mobile.CALVIREL.Standard.Views;

/// <summary>
/// Base Content View
/// </summary>
[global::Microsoft.Maui.Controls.Internals.Preserve(AllMembers = true)]
public class BaseContentView : ContentView
{
	/// BaseContentView Constructor
	public BaseContentView()
	{
	}
}
