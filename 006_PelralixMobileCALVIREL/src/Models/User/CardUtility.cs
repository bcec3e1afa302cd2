/*
 * Holds card text, an error message and benefit details; Card declares the same five properties.
 */
namespace Pelralix.Mobile.CALVIREL.Models.User
{
    public class CardUtility
    {
        public string CardText { get; set; }
        public string ErrorMessage { get; set; }
        public int BenefitCount { get; set; }
        public string BenefitList { get; set; }
        public bool HasHealthySavings { get; set; }
    }
}
