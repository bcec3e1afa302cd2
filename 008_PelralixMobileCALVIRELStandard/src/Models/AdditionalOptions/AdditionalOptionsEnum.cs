/*
 * Lists two extra ordering options by fixed numeric codes, each with a Description display label.
 */
using System.ComponentModel;

namespace Pelralix.Mobile.CALVIREL.Standard.Models.AdditionalOptions
{
    public enum AdditionalOptionsEnum
    {
        [Description("Uber Eats")]
        UberEats = 4005,
        [Description("Uber")]
        UberRides = 4004
    }
}
