namespace Pelralix.Mobile.CALVIREL.Standard.Services.Content;

/// <summary>
/// Reads a piece of content (text or markup) from the content server: GET
/// {BaseContentUrl}{site}/{name}, answered with a JSON string. Null when it cannot be had.
/// </summary>
public class ContentService : IContentService
{
    private readonly IApiManager _apiManager;

    public ContentService(IApiManager apiManager)
    {
        _apiManager = apiManager;
    }

    public Task<string> GetContent(string site, string name)
    {
        var url = $"{AppSettingsManager.Settings?.BaseContentUrl}{Uri.EscapeDataString(site ?? string.Empty)}/{Uri.EscapeDataString(name ?? string.Empty)}";
        return _apiManager.GetSingleAsync<string>(url);
    }
}
