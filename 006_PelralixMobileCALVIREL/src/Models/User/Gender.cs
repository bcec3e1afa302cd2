/*
 * Fixed list of gender choices, each a one-letter code with display text. ToString returns the
 * display text, so the N entry shows as empty.
 */
using System.Collections.Generic;
namespace Pelralix.Mobile.CALVIREL.Models.User
{
    public class Gender
    {
        public string Display { get; set; }
        public string Code { get; set; }

        /// <summary>
        /// Return a list of Genders
        /// </summary>
        /// <returns></returns>
        public static List<Gender> Genders { get; } = new List<Gender>
        {
            new Gender { Code = "N", Display = "" },
            new Gender { Code = "M", Display = "Male" },
            new Gender { Code = "F", Display = "Female" },
            new Gender { Code = "U", Display = "Prefer not to say" }
        };

        /// <summary>
        /// Returns the same shared, mutable list each time, so a change made by one caller is seen
        /// by every later caller.
        /// </summary>
        public static List<Gender> GetGenders() => Genders;

        public override string ToString()
        {
            return Display;
        }
    }
}
