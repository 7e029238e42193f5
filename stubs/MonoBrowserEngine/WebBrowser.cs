// Stand-in for the page engine of Mono's WinForms WebBrowser control (the "mono-webkit" engine that Mono.WebBrowser
// loads when MONO_BROWSER_ENGINE=webkit). It draws nothing and runs no script: it loads the page the control navigates
// to over HTTP, keeping the cookies that the server sets for the life of the control, and hands its text back as the
// document (WebBrowser.DocumentText), raising LoadFinished (WebBrowser.DocumentCompleted) on the control's thread.
// Everything else of the engine is not stood in.
using System;
using System.Net;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    public class WebBrowser : IWebBrowser, INavigation
    {
        private readonly Page page = new Page();
        private readonly CookieContainer cookies = new CookieContainer();

        public bool Initialized => true;
        /// <summary>
        /// The document is one Page that answers only OuterHTML, and every other DOM member throws
        /// NotSupportedException, where the engine's document gives the parsed page.
        /// </summary>
        public IDocument Document => page;
        public INavigation Navigation => this;
        public event LoadFinishedEventHandler LoadFinished;
        /// <summary>
        /// Returns true without creating any view for the handle, so the control's window stays
        /// blank whatever page is loaded.
        /// </summary>
        public bool Load(IntPtr handle, int width, int height) => true;
        public void Shutdown() { }
        public void FocusIn(FocusOption focus) { }
        public void FocusOut() { }
        public void Activate() { }
        public void Deactivate() { }
        public void Resize(int width, int height) { }
        public void Stop() { }
        public void Reload(ReloadOption option) { } // the control refreshes on showing; nothing is drawn

        public void Go(string url) => Load(new Uri(url), url);

        // Loads the page and each page it redirects to with the cookies kept so far, keeping those that it sets. The
        // redirects are followed here: Mono's CookieContainer keeps a cookie without a path for the page's own path, a
        // browser for the page's folder, where the redirected page (e.g. userlogin.cli after pb_login.cli) finds it.
        private void Load(Uri address, string url)
        {
            var client = new PageClient();
            client.Headers[HttpRequestHeader.Cookie] = cookies.GetCookieHeader(address);
            client.DownloadStringCompleted += (s, e) =>
            {
                string location = e.Error == null ? client.ResponseHeaders[HttpResponseHeader.Location] : null;
                if (e.Error == null && client.ResponseHeaders[HttpResponseHeader.SetCookie] != null)
                    cookies.SetCookies(new Uri(address, "./"), client.ResponseHeaders[HttpResponseHeader.SetCookie]);
                client.Dispose();
                if (location != null) { Load(new Uri(address, location), url); return; }
                // When the load fails, the error's message becomes the document text, where a
                // browser engine would show an error page of its own.
                page.OuterHTML = e.Error == null ? e.Result : e.Error.Message;
                LoadFinished?.Invoke(this, new LoadFinishedEventArgs(url));
            };
            client.DownloadStringAsync(address);
        }

        public IWindow Window => throw new NotSupportedException();
        public bool Offline { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public event NodeEventHandler KeyDown;
        public event NodeEventHandler KeyPress;
        public event NodeEventHandler KeyUp;
        public event NodeEventHandler MouseClick;
        public event NodeEventHandler MouseDoubleClick;
        public event NodeEventHandler MouseDown;
        public event NodeEventHandler MouseEnter;
        public event NodeEventHandler MouseLeave;
        public event NodeEventHandler MouseMove;
        public event NodeEventHandler MouseUp;
        public event System.EventHandler Focus;
        public event CreateNewWindowEventHandler CreateNewWindow;
        public event AlertEventHandler Alert;
        public event LoadStartedEventHandler LoadStarted;
        public event LoadCommitedEventHandler LoadCommited;
        public event ProgressChangedEventHandler ProgressChanged;
        public event StatusChangedEventHandler StatusChanged;
        public event SecurityChangedEventHandler SecurityChanged;
        public event ContextMenuEventHandler ContextMenuShown;
        public event NavigationRequestedEventHandler NavigationRequested;
        public void Render(System.Byte[] data) => throw new NotSupportedException();
        public void Render(string html) => throw new NotSupportedException();
        public void Render(string html, string uri, string contentType) => throw new NotSupportedException();
        /// <summary>
        /// No script runs and no given content is shown: ExecuteScript and the Render overloads
        /// throw NotSupportedException rather than running or loading what they are passed.
        /// </summary>
        public void ExecuteScript(string script) => throw new NotSupportedException();
        public bool CanGoBack => throw new NotSupportedException();
        public bool CanGoForward => throw new NotSupportedException();
        public int HistoryCount => throw new NotSupportedException();
        /// <summary>
        /// No history is kept, so Back, Forward, Home, Reload and the history counts throw instead
        /// of navigating.
        /// </summary>
        public bool Back() => throw new NotSupportedException();
        public bool Forward() => throw new NotSupportedException();
        public void Home() => throw new NotSupportedException();
        public void Reload() => throw new NotSupportedException();
        public void Go(int index) => throw new NotSupportedException();
        public void Go(int index, bool relative) => throw new NotSupportedException();
        /// <summary>
        /// Only Go(string) loads a page; this overload with load flags and the index forms throw.
        /// </summary>
        public void Go(string url, LoadFlags flags) => throw new NotSupportedException();
    }

    // A WebClient that hands back a redirect instead of following it.
    internal class PageClient : WebClient
    {
        protected override WebRequest GetWebRequest(Uri address)
        {
            var request = (HttpWebRequest)base.GetWebRequest(address);
            request.AllowAutoRedirect = false;
            return request;
        }
    }

    // The loaded page: its text is the document element's outer HTML.
    internal class Page : IDocument, IElement
    {
        public IElement DocumentElement => this;
        public string OuterHTML { get; set; } = string.Empty;

        public IElement Active => throw new NotSupportedException();
        public string ActiveLinkColor { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public IElementCollection Anchors => throw new NotSupportedException();
        public IElementCollection Applets => throw new NotSupportedException();
        public string Background { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public string BackColor { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public IElement Body => throw new NotSupportedException();
        public string Charset { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public string Cookie { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public IDocumentType DocType => throw new NotSupportedException();
        public string Domain => throw new NotSupportedException();
        public string ForeColor { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public IElementCollection Forms => throw new NotSupportedException();
        public IElementCollection Images => throw new NotSupportedException();
        public IDOMImplementation Implementation => throw new NotSupportedException();
        public string LinkColor { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public IElementCollection Links => throw new NotSupportedException();
        public IStylesheetList Stylesheets => throw new NotSupportedException();
        public string Title { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public string Url => throw new NotSupportedException();
        public string VisitedLinkColor { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public IWindow Window => throw new NotSupportedException();
        public event System.EventHandler LoadStopped;
        public IAttribute CreateAttribute(string name) => throw new NotSupportedException();
        public IElement CreateElement(string tagName) => throw new NotSupportedException();
        public IElement GetElementById(string id) => throw new NotSupportedException();
        public IElement GetElement(int x, int y) => throw new NotSupportedException();
        public IElementCollection GetElementsByTagName(string id) => throw new NotSupportedException();
        public void Write(string text) => throw new NotSupportedException();
        public string InvokeScript(string script) => throw new NotSupportedException();
        public IAttributeCollection Attributes => throw new NotSupportedException();
        public INodeList ChildNodes => throw new NotSupportedException();
        public INode FirstChild => throw new NotSupportedException();
        public INode LastChild => throw new NotSupportedException();
        public string LocalName => throw new NotSupportedException();
        public INode Next => throw new NotSupportedException();
        public IDocument Owner => throw new NotSupportedException();
        public INode Parent => throw new NotSupportedException();
        public INode Previous => throw new NotSupportedException();
        public NodeType Type => throw new NotSupportedException();
        public string Value { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public System.IntPtr AccessibleObject => throw new NotSupportedException();
        public event NodeEventHandler Click;
        public event NodeEventHandler DoubleClick;
        public event NodeEventHandler KeyDown;
        public event NodeEventHandler KeyPress;
        public event NodeEventHandler KeyUp;
        public event NodeEventHandler MouseDown;
        public event NodeEventHandler MouseEnter;
        public event NodeEventHandler MouseLeave;
        public event NodeEventHandler MouseMove;
        public event NodeEventHandler MouseOver;
        public event NodeEventHandler MouseUp;
        public event NodeEventHandler OnFocus;
        public event NodeEventHandler OnBlur;
        public INode InsertBefore(INode newChild, INode refChild) => throw new NotSupportedException();
        public INode ReplaceChild(INode newChild, INode oldChild) => throw new NotSupportedException();
        public INode RemoveChild(INode child) => throw new NotSupportedException();
        public INode AppendChild(INode child) => throw new NotSupportedException();
        public void FireEvent(string eventName) => throw new NotSupportedException();
        public void AttachEventHandler(string eventName, System.EventHandler handler) => throw new NotSupportedException();
        public void DetachEventHandler(string eventName, System.EventHandler handler) => throw new NotSupportedException();
        public void AttachEventHandler(string eventName, System.Delegate handler) => throw new NotSupportedException();
        public void DetachEventHandler(string eventName, System.Delegate handler) => throw new NotSupportedException();
        public IElementCollection All => throw new NotSupportedException();
        public IElementCollection Children => throw new NotSupportedException();
        public int ClientWidth => throw new NotSupportedException();
        public int ClientHeight => throw new NotSupportedException();
        public int ScrollHeight => throw new NotSupportedException();
        public int ScrollWidth => throw new NotSupportedException();
        public int ScrollLeft { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public int ScrollTop { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public int OffsetHeight => throw new NotSupportedException();
        public int OffsetWidth => throw new NotSupportedException();
        public int OffsetLeft => throw new NotSupportedException();
        public int OffsetTop => throw new NotSupportedException();
        public IElement OffsetParent => throw new NotSupportedException();
        public string InnerText { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public string InnerHTML { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public string OuterText { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public string Style { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public int TabIndex { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public string TagName => throw new NotSupportedException();
        public bool Disabled { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public System.IO.Stream ContentStream => throw new NotSupportedException();
        public IElement AppendChild(IElement child) => throw new NotSupportedException();
        public void Blur() => throw new NotSupportedException();
        public void Focus() => throw new NotSupportedException();
        public bool HasAttribute(string name) => throw new NotSupportedException();
        public string GetAttribute(string name) => throw new NotSupportedException();
        public void ScrollIntoView(bool alignWithTop) => throw new NotSupportedException();
        public void SetAttribute(string name, string value) => throw new NotSupportedException();
    }
}
