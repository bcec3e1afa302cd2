using Pelralix.Mobile.CALVIREL.Standard.Models.User;

namespace Pelralix.Mobile.CALVIREL
{
    /// <summary>
    /// The member's profile (the current app's Profile) with the e-mail address the member signs
    /// in with.
    /// </summary>
    public class UserProfile : Profile
    {
        public string Email { get; set; }
    }

    /// <summary>
    /// A password change: the member's current password and the new one.
    /// </summary>
    public class UserPassword
    {
        public string Username { get; set; }

        public string CurrentPassword { get; set; }

        public string NewPassword { get; set; }
    }
}
