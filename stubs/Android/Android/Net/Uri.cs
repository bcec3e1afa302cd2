// Stand-in for the Android platform (see README): an address, parsed as Android parses one.
using Android.Runtime;

namespace Android.Net;

[Register("android/net/Uri", DoNotGenerateAcw = true)]
public abstract class Uri : Java.Lang.Object
{
    public static Uri Parse(string uriString) => new StringUri(uriString ?? throw new Java.Lang.NullPointerException("uriString"));

    public static Uri FromParts(string scheme, string ssp, string fragment) => Parse(scheme + ":" + ssp + (fragment is null ? "" : "#" + fragment));

    public abstract string Scheme { get; }

    public abstract string Host { get; }

    public abstract string Path { get; }

    public string GetQueryParameter(string key)
    {
        var query = ToString().Split('#')[0].Split('?', 2).ElementAtOrDefault(1);
        return query?.Split('&').Select(pair => pair.Split('=', 2))
            .Where(pair => System.Uri.UnescapeDataString(pair[0]) == key)
            .Select(pair => System.Uri.UnescapeDataString(pair.ElementAtOrDefault(1) ?? "").Replace('+', ' '))
            .FirstOrDefault();
    }

    sealed class StringUri : Uri
    {
        readonly string text;
        readonly System.Uri parsed;

        public StringUri(string text)
        {
            this.text = text;
            System.Uri.TryCreate(text, UriKind.Absolute, out parsed);
        }

        public override string Scheme => parsed?.Scheme ?? (text.Contains(':') ? text[..text.IndexOf(':')] : null);

        public override string Host => parsed?.IsAbsoluteUri == true && !string.IsNullOrEmpty(parsed.Host) ? parsed.Host : null;

        /// <summary>
        /// The path keeps its percent-escapes here, as System.Uri gives it, whereas Android's
        /// getPath returns the path decoded.
        /// </summary>
        public override string Path => parsed?.AbsolutePath ?? text;

        public override string ToString() => text;
    }
}
