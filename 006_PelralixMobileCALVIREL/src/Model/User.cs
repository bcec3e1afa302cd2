/*
 * Plain holder for a username, password and email, with no behavior.
 */
namespace Pelralix.Mobile.CALVIREL.Model
{
    public class User
    {
            public string Username { get; set; }
            public string Password { get; set; }
            public string Email { get; set; }
    }
}
