namespace Pelralix.Mobile.CALVIREL.Standard.Helpers
{
    /// <summary>
    /// Reasons a session ends. Unauthorized is pinned to zero, so it is also the value of an unset
    /// field.
    /// </summary>
    public enum LogoutEventEnum
    {
        Unauthorized = 0,
        /// <summary>
        /// Members after Unauthorized take 1, 2 and so on by position, so inserting one above
        /// another renumbers those below it.
        /// </summary>
        UserTimeoutOut,
        DeleteAccount,
        ReauthenticationFailed,
        /// <summary>
        /// Event happens if the user logged out voluntarily
        /// </summary>
        Logout,
        TerminateScanner
    }
}
