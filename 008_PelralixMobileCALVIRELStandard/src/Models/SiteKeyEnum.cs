namespace Pelralix.Mobile.CALVIREL.Standard.Models;

/// <summary>
/// The kind of site a member's program runs on, kept as its number in Preferences
/// ("CurrentSiteKeyEnum").
/// </summary>
public enum SiteKeyEnum
{
    ENHANCEDC2,
    S3HBPanera,
}
