/*
 * Asynchronously fetches a content string identified by a site and a name.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Services.Content;

public interface IContentService
{
    Task<string> GetContent(string site, string name);
}
