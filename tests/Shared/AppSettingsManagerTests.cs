/*
 * Loads the settings file that ships with the tests and checks that both base URLs point at the
 * local stub on port 5080 and that the two keys are blank.
 */
using Pelralix.Mobile.CALVIREL.Standard.Services;

namespace Pelralix.Mobile.CALVIREL.Tests.Shared;

public class AppSettingsManagerTests
{
    [Fact]
    public async Task TheShippedSettingsFileIsLoadedAndPointsAtThisMachine()
    {
        await AppSettingsManager.LoadAppSettingsAsync();

        var settings = AppSettingsManager.Settings;
        Assert.Equal("http://127.0.0.1:5080/api/", settings.BaseUrl);
        Assert.Equal("http://127.0.0.1:5080/dio", settings.DioBaseUrl);
        Assert.Equal(string.Empty, settings.HSScannerAndroid);
        Assert.Equal(string.Empty, settings.CALVIRELAndroidClientToken);
    }
}
