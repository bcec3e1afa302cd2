// Stand-in for the logging library's core (see README): the SDK's configuration, made by its
// builder from the client token, the environment and the site.
namespace Datadog.Android.Core.Configuration;

public sealed class DDConfiguration : Java.Lang.Object
{
    DDConfiguration(string clientToken, string env, DatadogSite site)
    {
        ClientToken = clientToken;
        Env = env;
        Site = site;
    }

    public string ClientToken { get; }

    public string Env { get; }

    public DatadogSite Site { get; }

    public sealed class Builder : Java.Lang.Object
    {
        readonly string clientToken;
        readonly string env;
        DatadogSite site;

        public Builder(string clientToken, string env)
        {
            this.clientToken = clientToken;
            this.env = env;
        }

        public Builder UseSite(DatadogSite site)
        {
            this.site = site;
            return this;
        }

        public DDConfiguration Build() => new DDConfiguration(clientToken, env, site);
    }
}
