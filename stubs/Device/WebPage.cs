// Stand-in for the Android device (see README): the page in a web view or in the in-app browser,
// as Android's WebView engine and MAUI's Android web view handler load it. A page comes over HTTP
// from its URL, with the device's cookies (and the app's, which MAUI hands to the platform's
// cookie store) and the headers Android's WebView sends, or from the app's HTML; AngleSharp (a
// served package) parses it. The screen draws it as text: its title and address, its text, its
// links, and its forms' fields and buttons, numbered as the app's controls are. Following a link or
// submitting a form navigates it; every page it goes to, a server's redirect included, first
// raises the web view's Navigating, which the app may cancel, and then Navigated once it has
// loaded, as MAUI's Android web view client does (it takes the place of the client the app's
// handler sets). The device runs no page's scripts.
using System.Net;
using System.Net.Http.Headers;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using AngleSharp;
using AngleSharp.Dom;
using AngleSharp.Html.Dom;
using Microsoft.Maui;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Handlers;
using Microsoft.Maui.Platform;
using Element = Microsoft.Maui.Controls.Element;
using IElement = AngleSharp.Dom.IElement;
using IText = AngleSharp.Dom.IText;
using WebView = Microsoft.Maui.Controls.WebView;

namespace Device;

sealed class WebPage : IWebViewDelegate
{
    /// <summary>Where MAUI's Android web view puts the app's HTML that names no base address.</summary>
    const string AssetBaseUrl = "file:///android_asset/";

    static readonly CookieContainer Cookies = new CookieContainer();
    static readonly HttpClient Http = new HttpClient(new SocketsHttpHandler { AllowAutoRedirect = false, CookieContainer = Cookies });
    static readonly ConditionalWeakTable<IWebView, WebPage> Pages = new ConditionalWeakTable<IWebView, WebPage>();
    static readonly string[] Blocks = ["p", "div", "h1", "h2", "h3", "h4", "h5", "h6", "li", "tr", "form", "section", "article", "header", "footer", "main", "nav", "ul", "ol", "table", "pre", "blockquote", "fieldset", "dl", "dt", "dd"];
    static int loading;

    /// <summary>The app's web view; null in the in-app browser.</summary>
    readonly IWebView view;
    IDocument document;
    string url;
    string[] failure;
    int navigation;

    WebPage(IWebView view)
    {
        this.view = view;
    }

    /// <summary>What MAUI's Android web view handler does: a web view gets the platform's web view
    /// (the app's own handler makes its own), and loads its source once it has one.</summary>
    public static void Install()
    {
        WebViewHandler.PlatformViewFactory = handler => handler.GetType() == typeof(WebViewHandler) ? new Android.Webkit.WebView(Android.App.Application.Context) : null;
        WebViewHandler.Mapper.Add(nameof(IWebView.Source), (handler, view) => view.Source?.Load(Pages.GetValue(view, v => new WebPage(v))));
        WebViewHandler.CommandMapper[nameof(IWebView.EvaluateJavaScriptAsync)] = (handler, view, request) => (request as EvaluateJavaScriptAsyncRequest)?.SetResult(null);
    }

    /// <summary>The in-app browser's page at the address.</summary>
    public static WebPage Browse(Uri address)
    {
        var page = new WebPage(null);
        page.Go(new HttpRequestMessage(HttpMethod.Get, address));
        return page;
    }

    /// <summary>Whether the web views have not settled: as the platform shows a page, it gives the
    /// page's web views their platform views, which then load; and whether a page is loading.</summary>
    public static bool Settling(Phone phone)
    {
        var attached = false;
        if (phone.Crash is null && phone.Activity?.IsFinishing == false && phone.CurrentPage is { Handler.MauiContext: { } context } page)
        {
            foreach (var webView in ((IVisualTreeElement)page).GetVisualTreeDescendants().OfType<WebView>().Where(v => v.Handler is null && Shown(v)).ToList())
            {
                webView.ToPlatform(context);
                attached = true;
            }
        }
        return attached || Volatile.Read(ref loading) > 0;
    }

    static bool Shown(Element element)
        => element is null || (element is not VisualElement { IsVisible: false } && Shown(element.Parent));

    /// <summary>Draws the web view's page, once it has one.</summary>
    public static void Draw(WebView webView, Action<string> line, Action<string, Action, Action<string>> control)
    {
        if (Pages.TryGetValue(webView, out var page))
            page.Draw(line, control);
    }

    void IWebViewDelegate.LoadUrl(string address)
    {
        if (Uri.TryCreate(address, UriKind.Absolute, out var uri))
            Go(new HttpRequestMessage(HttpMethod.Get, uri));
        else
            Fail(address, "net::ERR_INVALID_URL");
    }

    /// <summary>The app's HTML is shown as it is: no address is navigated to.</summary>
    async void IWebViewDelegate.LoadHtml(string html, string baseUrl)
    {
        var at = ++navigation;
        Interlocked.Increment(ref loading);
        try
        {
            var parsed = await Parse(html ?? "", baseUrl ?? AssetBaseUrl);
            if (at == navigation)
                (document, url, failure) = (parsed, baseUrl, null);
        }
        finally
        {
            Interlocked.Decrement(ref loading);
        }
    }

    static Task<IDocument> Parse(string html, string address)
        => BrowsingContext.New(Configuration.Default).OpenAsync(response => response.Content(html).Address(address));

    /// <summary>Goes to the request's page, and on through the server's redirects; a page the app
    /// cancels is not requested, and the page shown stays.</summary>
    async void Go(HttpRequestMessage request)
    {
        var at = ++navigation;
        Interlocked.Increment(ref loading);
        try
        {
            while (true)
            {
                var address = request.RequestUri.AbsoluteUri;
                if (view?.Navigating(WebNavigationEvent.NewPage, address) == true)
                    return;
                if (request.RequestUri.Scheme is not ("http" or "https"))
                {
                    Fail(address, "net::ERR_UNKNOWN_URL_SCHEME");
                    return;
                }
                HttpResponseMessage response;
                try
                {
                    response = await Http.SendAsync(WithHeaders(request));
                }
                catch (Exception e) when (e is HttpRequestException or TaskCanceledException)
                {
                    if (at == navigation)
                        Fail(address, (e.InnerException as SocketException)?.SocketErrorCode switch
                        {
                            SocketError.ConnectionRefused => "net::ERR_CONNECTION_REFUSED",
                            SocketError.HostNotFound or SocketError.TryAgain or SocketError.NoData => "net::ERR_NAME_NOT_RESOLVED",
                            _ => e is TaskCanceledException ? "net::ERR_TIMED_OUT" : "net::ERR_FAILED",
                        });
                    return;
                }
                if (at != navigation)
                    return;
                if ((int)response.StatusCode is >= 300 and < 400 && response.Headers.Location is Uri next)
                {
                    var keepsMethod = response.StatusCode is HttpStatusCode.TemporaryRedirect or HttpStatusCode.PermanentRedirect;
                    request = new HttpRequestMessage(keepsMethod ? request.Method : HttpMethod.Get, new Uri(request.RequestUri, next));
                    continue;
                }
                var parsed = await Parse(await Content(response), address);
                if (at != navigation)
                    return;
                (document, url, failure) = (parsed, address, null);
                view?.Navigated(WebNavigationEvent.NewPage, address, WebNavigationResult.Success);
                return;
            }
        }
        finally
        {
            Interlocked.Decrement(ref loading);
        }
    }

    /// <summary>The headers Android's WebView sends (the browser's tab sends no app's name).</summary>
    HttpRequestMessage WithHeaders(HttpRequestMessage request)
    {
        foreach (Cookie cookie in view?.Cookies?.GetCookies(request.RequestUri) ?? [])
            Cookies.Add(cookie);
        request.Headers.UserAgent.ParseAdd(string.IsNullOrEmpty(view?.UserAgent)
            ? "Mozilla/5.0 (Linux; Android 16; Device; wv) AppleWebKit/537.36 (KHTML, like Gecko) Version/4.0 Chrome/138.0.0.0 Mobile Safari/537.36"
            : view.UserAgent);
        request.Headers.Accept.ParseAdd("text/html,application/xhtml+xml,application/xml;q=0.9,image/*;q=0.8,*/*;q=0.7");
        if (view != null)
            request.Headers.Add("X-Requested-With", AppInfo.Current.PackageName);
        return request;
    }

    /// <summary>An HTML page as it is; text, an image or another file as the browser shows it.</summary>
    static async Task<string> Content(HttpResponseMessage response)
    {
        var type = response.Content.Headers.ContentType?.MediaType ?? "text/html";
        if (type.StartsWith("image/"))
            return "<img alt=\"(image)\">";
        if (type is "text/html" or "application/xhtml+xml")
            return await response.Content.ReadAsStringAsync();
        if (type.StartsWith("text/") || type.EndsWith("json"))
            return "<pre>" + WebUtility.HtmlEncode(await response.Content.ReadAsStringAsync()) + "</pre>";
        return $"<p>({type})</p>";
    }

    /// <summary>The browser's own page for an address that could not be loaded.</summary>
    void Fail(string address, string error)
    {
        (document, url, failure) = (null, address, ["Webpage not available", $"The webpage at {address} could not be loaded because:", error]);
        view?.Navigated(WebNavigationEvent.NewPage, address, WebNavigationResult.Failure);
    }

    public void Draw(Action<string> line, Action<string, Action, Action<string>> control)
    {
        var title = document?.Title;
        if (!string.IsNullOrWhiteSpace(title) || url != null)
            line($"~~ {title}{(url is null || url == AssetBaseUrl ? "" : $" ({url})")} ~~");
        foreach (var text in failure ?? [])
            line(text);
        if (document?.Body is { } body)
            new Drawing(this, line, control).Walk(body, true);
    }

    /// <summary>The page's text a line a block, its links and its forms' controls.</summary>
    sealed class Drawing(WebPage page, Action<string> line, Action<string, Action, Action<string>> control)
    {
        readonly List<string> words = new List<string>();

        public void Walk(INode node, bool whole = false)
        {
            foreach (var child in node.ChildNodes)
            {
                if (child is IText text)
                {
                    if (ControlOf(text.ParentElement?.Closest("label")) is null)
                        words.Add(text.Data);
                    continue;
                }
                if (child is not IElement element || element.LocalName is "script" or "style" or "template" or "noscript" or "head")
                    continue;
                var block = Blocks.Contains(element.LocalName) || element.LocalName == "br";
                if (block)
                    Flush();
                Element(element);
                if (block)
                    Flush();
            }
            if (whole)
                Flush();
        }

        void Flush()
        {
            var text = string.Join(" ", string.Concat(words).Split((char[])null, StringSplitOptions.RemoveEmptyEntries));
            words.Clear();
            if (text.Length > 0)
                line(text);
        }

        void Element(IElement element)
        {
            switch (element)
            {
                case IHtmlAnchorElement { Href: { Length: > 0 } href } anchor when !href.StartsWith("javascript:"):
                    Flush();
                    control($"{Collapse(anchor.TextContent) ?? anchor.Title ?? href} (link)", () => page.Follow(href), null);
                    return;
                case IHtmlInputElement { Type: "hidden" }:
                    return;
                case IHtmlInputElement { Type: "submit" or "image" } submit:
                    Flush();
                    control($"[ {submit.Value ?? "Submit"} ]", () => page.Submit(submit.Form, submit), null);
                    return;
                case IHtmlInputElement { Type: "checkbox" or "radio" } box:
                    Flush();
                    control($"{(box.IsChecked ? "[x]" : "[ ]")} {Label(box)}", () => box.IsChecked = box.Type == "radio" || !box.IsChecked, null);
                    return;
                case IHtmlInputElement { Type: "button" or "reset" }:
                    return;
                case IHtmlInputElement input:
                    Flush();
                    var shown = input.Type == "password" ? new string('•', input.Value?.Length ?? 0) : input.Value;
                    control($"{Label(input)}: \"{shown}\"", null, typed => input.Value = typed);
                    return;
                case IHtmlTextAreaElement area:
                    Flush();
                    control($"{Label(area)}: \"{area.Value}\"", null, typed => area.Value = typed);
                    return;
                case IHtmlSelectElement select:
                    Flush();
                    control($"{Label(select)}: {select.Options.SelectedIndex switch { < 0 => "", var i => select.Options[i].Text }} (choose)",
                        () => Choose(select, (select.SelectedIndex + 1) % Math.Max(1, select.Length)),
                        typed => Choose(select, select.Options.ToList().FindIndex(o => o.Text.Contains(typed, StringComparison.OrdinalIgnoreCase))));
                    return;
                case IHtmlButtonElement button:
                    Flush();
                    control($"[ {Collapse(button.TextContent)} ]", button.Type == "submit" ? () => page.Submit(button.Form, button) : null, null);
                    return;
                case IHtmlImageElement image:
                    words.Add($" {(string.IsNullOrWhiteSpace(image.AlternativeText) ? "(image)" : image.AlternativeText)} ");
                    return;
            }
            Walk(element);
        }

        static void Choose(IHtmlSelectElement select, int index)
        {
            if (index < 0)
                return;
            for (var i = 0; i < select.Length; i++)
                select.Options[i].IsSelected = i == index;
        }

        /// <summary>The control a label names by its id, else the one inside it.</summary>
        static IElement ControlOf(IElement label)
            => label is null ? null
                : label.GetAttribute("for") is { } id ? label.Owner.GetElementById(id)
                : label.QuerySelector("input:not([type=hidden]), select, textarea, button");

        /// <summary>A control's label: its label element's own text, else what it shows when empty.</summary>
        static string Label(IHtmlElement field)
        {
            var label = field.Owner.QuerySelectorAll("label").FirstOrDefault(l => ControlOf(l) == field);
            var own = label?.Descendants<IText>().Where(t => t.ParentElement.Closest("input, select, textarea, button") is null).Select(t => t.Data);
            return Collapse(own is null ? null : string.Concat(own)) ?? field.GetAttribute("aria-label") ?? field.GetAttribute("placeholder") ?? field.GetAttribute("name") ?? "";
        }

        static string Collapse(string text)
        {
            var collapsed = string.Join(" ", (text ?? "").Split((char[])null, StringSplitOptions.RemoveEmptyEntries));
            return collapsed.Length > 0 ? collapsed : null;
        }
    }

    void Follow(string href)
    {
        if (Uri.TryCreate(href, UriKind.Absolute, out var uri))
            Go(new HttpRequestMessage(HttpMethod.Get, uri));
    }

    /// <summary>Sends the form as the browser does, from the button that submitted it.</summary>
    void Submit(IHtmlFormElement form, IHtmlElement submitter)
    {
        if (form?.GetSubmission(submitter) is not { } submission)
            return;
        var request = new HttpRequestMessage(submission.Method == AngleSharp.Io.HttpMethod.Post ? HttpMethod.Post : HttpMethod.Get, new Uri(submission.Target.Href));
        if (request.Method == HttpMethod.Post)
        {
            request.Content = new StreamContent(submission.Body);
            request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse(submission.MimeType);
        }
        Go(request);
    }
}
