namespace Pelralix.Mobile.CALVIREL.Standard.Behaviors;

/// <summary>
/// The return key ends the entry's editing: the entry loses focus, so its Unfocused check runs.
/// </summary>
public class CarriageReturnBehavior : Behavior<Entry>
{
    protected override void OnAttachedTo(Entry entry)
    {
        base.OnAttachedTo(entry);
        entry.Completed += Entry_Completed;
    }

    protected override void OnDetachingFrom(Entry entry)
    {
        entry.Completed -= Entry_Completed;
        base.OnDetachingFrom(entry);
    }

    private static void Entry_Completed(object sender, EventArgs e) => ((Entry)sender).Unfocus();
}
