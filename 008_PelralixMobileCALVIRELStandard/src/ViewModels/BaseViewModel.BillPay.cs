using Controls.UserDialogs.Maui;
using Pelralix.Mobile.CALVIREL.Standard.Validation;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels;

public partial class BaseViewModel<T>
{
    /// <summary>
    /// Whether the field's value passes all its rules; its error state is left as it is.
    /// </summary>
    protected static bool Passes<TValue>(ValidatedProperty<TValue> field) => field.Rules.All(r => r.Check(field.Value));

    /// <summary>
    /// Whether both values pass their own rules and then the pair's rules.
    /// </summary>
    protected static bool Passes<TValue>(MatchingValues<TValue> pair) =>
        Passes(pair.FirstValue) && Passes(pair.SecondValue) && pair.Rules.All(r => r.Check(pair));

    /// <summary>
    /// Lets the member pick a state's code from a list; null when the list is cancelled.
    /// </summary>
    protected static async Task<string> PickStateAsync()
    {
        var state = await UserDialogs.Instance.ActionSheetAsync(string.Empty, AppResources.AddAddress_State, AppResources.Cancel,
            null, null, true, default(CancellationToken), Constants.Constants.StateListForDropDown.Select(s => s.Code).ToArray());
        return state == AppResources.Cancel ? null : state;
    }
}
