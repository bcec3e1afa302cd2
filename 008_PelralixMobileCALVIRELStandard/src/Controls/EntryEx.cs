using Microsoft.Maui.Controls;

namespace Pelralix.Mobile.CALVIREL.Standard.Controls;

/// <summary>
/// The entry the app's forms use.
/// </summary>
public class EntryEx : Entry
{
}
