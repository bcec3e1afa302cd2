/*
 * Holds a state's Code, fixed after initialization, and a Name that can change later.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Models;

public class State : BaseModel
{
    public string Code
    {
        get;
        init => ChangeAndNotify(ref field, value);
    }

    public string Name
    {
        get;
        set => ChangeAndNotify(ref field, value);
    }
}
