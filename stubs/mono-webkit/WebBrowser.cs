// Stand-in for a browser engine: Debian has none for Mono's WebBrowser. Mono loads this assembly
// when MONO_BROWSER_ENGINE=webkit is set. It renders nothing: it keeps the document that was
// navigated to or written, raises the load events Mono waits for, and returns defaults elsewhere.
using System;
using System.IO;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

#pragma warning disable 67 // events that the stand-in never raises

namespace Mono.WebKit
{
    public class WebBrowser : IWebBrowser
    {
        readonly Navigation navigation;
        Document document;

        public WebBrowser()
        {
            navigation = new Navigation(this);
        }

        public bool Load(IntPtr handle, int width, int height)
        {
            return true;
        }

        internal void Go(string url)
        {
            // A real engine fetches the page and raises these events later. Here all three fire in
            // order inside Go, so every handler has run before Navigation.Go returns.
            LoadStarted?.Invoke(this, new LoadStartedEventArgs(url, ""));
            document = new Document(url);
            LoadCommited?.Invoke(this, new LoadCommitedEventArgs(url));
            LoadFinished?.Invoke(this, new LoadFinishedEventArgs(url));
        }

        public IDocument Document => document;
        public INavigation Navigation => navigation;
        public bool Initialized => true;
        public bool Offline { get; set; }
        public IWindow Window => null;
        public void Activate() { }
        public void Deactivate() { }
        public void ExecuteScript(string script) { }
        public void FocusIn(FocusOption focus) { }
        public void FocusOut() { }
        public void Render(byte[] data) { }
        public void Render(string html) { }
        public void Render(string html, string uri, string contentType) { }
        public void Resize(int width, int height) { }
        public void Shutdown() { }

        public event LoadStartedEventHandler LoadStarted;
        public event LoadCommitedEventHandler LoadCommited;
        public event LoadFinishedEventHandler LoadFinished;
        public event AlertEventHandler Alert;
        public event ContextMenuEventHandler ContextMenuShown;
        public event CreateNewWindowEventHandler CreateNewWindow;
        public event EventHandler Focus;
        public event NavigationRequestedEventHandler NavigationRequested;
        public event ProgressChangedEventHandler ProgressChanged;
        public event SecurityChangedEventHandler SecurityChanged;
        public event StatusChangedEventHandler StatusChanged;
        public event NodeEventHandler KeyDown, KeyPress, KeyUp, MouseClick, MouseDoubleClick,
            MouseDown, MouseEnter, MouseLeave, MouseMove, MouseUp;
    }

    class Navigation : INavigation
    {
        readonly WebBrowser browser;

        public Navigation(WebBrowser browser)
        {
            this.browser = browser;
        }

        public void Go(string url)
        {
            browser.Go(url);
        }

        public void Go(string url, LoadFlags flags)
        {
            // The load flags are ignored. Likewise Back and Forward report failure and history
            // stays empty, where a real engine would honour them.
            browser.Go(url);
        }

        public bool Back() => false;
        public bool Forward() => false;
        public void Go(int index) { }
        public void Go(int index, bool relative) { }
        public void Home() { }
        public void Reload() { }
        public void Reload(ReloadOption option) { }
        public void Stop() { }
        public bool CanGoBack => false;
        public bool CanGoForward => false;
        public int HistoryCount => 0;
    }

    /// <summary>The document: its root element holds all the text written to it.</summary>
    class Document : Node, IDocument
    {
        readonly Element root = new Element();

        public Document(string url)
        {
            Url = url;
        }

        public void Write(string text)
        {
            // Text is appended unparsed to the root's OuterHTML. The DOM getters give null, where
            // a real document would parse the text into nodes.
            root.OuterHTML += text;
        }

        public string Url { get; }
        public string BackColor { get; set; }
        public IElement DocumentElement => root;
        public IAttribute CreateAttribute(string name) => null;
        public IElement CreateElement(string tagName) => null;
        public IElement GetElement(int x, int y) => null;
        public IElement GetElementById(string id) => null;
        public IElementCollection GetElementsByTagName(string id) => null;
        public string InvokeScript(string script) => null;
        public IElement Active => null;
        public string ActiveLinkColor { get; set; }
        public IElementCollection Anchors => null;
        public IElementCollection Applets => null;
        public string Background { get; set; }
        public IElement Body => null;
        public string Charset { get; set; }
        public string Cookie { get; set; }
        public IDocumentType DocType => null;
        public string Domain => null;
        public string ForeColor { get; set; }
        public IElementCollection Forms => null;
        public IElementCollection Images => null;
        public IDOMImplementation Implementation => null;
        public string LinkColor { get; set; }
        public IElementCollection Links => null;
        public IStylesheetList Stylesheets => null;
        public string Title { get; set; }
        public string VisitedLinkColor { get; set; }
        public IWindow Window => null;
        public event EventHandler LoadStopped;
    }

    class Element : Node, IElement
    {
        public string OuterHTML { get; set; } = "";
        public IElement AppendChild(IElement child) => null;
        public void Blur() { }
        public void Focus() { }
        public string GetAttribute(string name) => null;
        public IElementCollection GetElementsByTagName(string id) => null;
        public bool HasAttribute(string name) => false;
        public void ScrollIntoView(bool alignWithTop) { }
        public void SetAttribute(string name, string value) { }
        public IElementCollection All => null;
        public IElementCollection Children => null;
        public int ClientHeight => 0;
        public int ClientWidth => 0;
        public Stream ContentStream => null;
        public bool Disabled { get; set; }
        public string InnerHTML { get; set; }
        public string InnerText { get; set; }
        public int OffsetHeight => 0;
        public int OffsetLeft => 0;
        public IElement OffsetParent => null;
        public int OffsetTop => 0;
        public int OffsetWidth => 0;
        public string OuterText { get; set; }
        public int ScrollHeight => 0;
        public int ScrollLeft { get; set; }
        public int ScrollTop { get; set; }
        public int ScrollWidth => 0;
        public string Style { get; set; }
        public int TabIndex { get; set; }
        public string TagName => null;
    }

    abstract class Node : INode
    {
        public INode AppendChild(INode child) => null;
        public void AttachEventHandler(string eventName, Delegate handler) { }
        public void AttachEventHandler(string eventName, EventHandler handler) { }
        public void DetachEventHandler(string eventName, Delegate handler) { }
        public void DetachEventHandler(string eventName, EventHandler handler) { }
        public void FireEvent(string eventName) { }
        public INode InsertBefore(INode newChild, INode refChild) => null;
        public INode RemoveChild(INode child) => null;
        public INode ReplaceChild(INode newChild, INode oldChild) => null;
        public IntPtr AccessibleObject => IntPtr.Zero;
        public IAttributeCollection Attributes => null;
        public INodeList ChildNodes => null;
        public INode FirstChild => null;
        public INode LastChild => null;
        public string LocalName => null;
        public INode Next => null;
        public IDocument Owner => null;
        public INode Parent => null;
        public INode Previous => null;
        public NodeType Type => NodeType.Element;
        public string Value { get; set; }
        public event NodeEventHandler Click, DoubleClick, KeyDown, KeyPress, KeyUp, MouseDown,
            MouseEnter, MouseLeave, MouseMove, MouseOver, MouseUp, OnBlur, OnFocus;
    }
}
