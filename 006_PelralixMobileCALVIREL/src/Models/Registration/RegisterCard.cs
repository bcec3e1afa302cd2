/*
 * Registration payload pairing card details and a zip code with new login credentials and a date
 * of birth, all as strings.
 */
namespace Pelralix.Mobile.CALVIREL.Models.Registration
{
    public class RegisterCard
    {
        public string CardNumber { get; set; }
        public string CardId { get; set; }
        public string ZipCode { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string DateOfBirth { get; set; }
    }
}
