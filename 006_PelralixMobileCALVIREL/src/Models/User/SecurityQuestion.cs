/*
 * Pairs a question id with its text; ToString returns the text, so string conversion shows the
 * question.
 */
namespace Pelralix.Mobile.CALVIREL.Models.User
{
    /// <summary>
    /// Security Question
    /// </summary>
    public class SecurityQuestion
    {
        public int Id { get; set; }

        public string Question { get; set; }

        public override string ToString()
        {
            return Question;
        }
    }
}
