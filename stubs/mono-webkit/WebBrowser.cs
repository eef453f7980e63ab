// Stand-in for the browser engine. Debian's Mono has no engine for WebBrowser; with
// MONO_BROWSER_ENGINE=webkit, Mono.WebBrowser.Manager loads the assembly "mono-webkit" and
// creates Mono.WebKit.WebBrowser. This one renders nothing: it reads the local page that it is
// sent to, keeps the pages loaded for back and forward, and raises the load and status events
// from which Mono's WebBrowser makes Document, Url, DocumentCompleted and StatusTextChanged.
// Members that nothing calls throw NotSupportedException.
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

#pragma warning disable 67 // events that this stand-in never raises

namespace Mono.WebKit
{
    public class WebBrowser : IWebBrowser, INavigation
    {
        private Control owner;
        private Document document;
        private readonly List<string> history = new List<string>();
        private int current = -1;
        // Each load gets the next number; a load that is stopped or overtaken does not finish.
        private int loads;

        public bool Load(IntPtr handle, int width, int height)
        {
            owner = Control.FromHandle(handle);
            return true;
        }

        public IDocument Document { get { return document; } }
        public INavigation Navigation { get { return this; } }
        public bool Initialized { get { return owner != null; } }

        public void Go(string url)
        {
            history.RemoveRange(current + 1, history.Count - current - 1);
            history.Add(url);
            current = history.Count - 1;
            Open(url);
        }

        public bool Back()
        {
            if (!CanGoBack) return false;
            Open(history[--current]);
            return true;
        }

        public bool Forward()
        {
            if (!CanGoForward) return false;
            Open(history[++current]);
            return true;
        }

        public void Reload(ReloadOption option) { Reload(); }
        public void Reload() { if (current >= 0) Open(history[current]); }
        public void Stop() { loads++; }
        public bool CanGoBack { get { return current > 0; } }
        public bool CanGoForward { get { return current < history.Count - 1; } }
        public int HistoryCount { get { return history.Count; } }

        // Starts a load at once and finishes it from the message loop, after the caller's
        // Navigate has returned, as an engine does.
        private void Open(string address)
        {
            Uri uri;
            if (!Uri.TryCreate(address, UriKind.Absolute, out uri)) uri = new Uri("about:blank");
            int load = ++loads;
            LoadStarted?.Invoke(this, new LoadStartedEventArgs(uri.AbsoluteUri, ""));
            StatusChanged?.Invoke(this, new StatusChangedEventArgs(address, 0));
            owner.BeginInvoke((MethodInvoker)delegate
            {
                if (load != loads) return;
                document = new Document(uri.OriginalString, Read(uri));
                LoadCommited?.Invoke(this, new LoadCommitedEventArgs(uri.AbsoluteUri));
                LoadFinished?.Invoke(this, new LoadFinishedEventArgs(uri.AbsoluteUri));
            });
        }

        private static string Read(Uri uri)
        {
            try
            {
                return uri.IsFile ? File.ReadAllText(uri.LocalPath) : "";
            }
            catch (IOException)
            {
                return "";
            }
            catch (UnauthorizedAccessException)
            {
                return "";
            }
        }

        // Mono's WebBrowser calls these as its control is shown, resized, focused and disposed.
        public void Activate() { }
        public void Deactivate() { }
        public void FocusIn(FocusOption focus) { }
        public void FocusOut() { }
        public void Resize(int width, int height) { }
        public void Shutdown() { Stop(); }

        public event LoadStartedEventHandler LoadStarted;
        public event LoadCommitedEventHandler LoadCommited;
        public event LoadFinishedEventHandler LoadFinished;
        public event StatusChangedEventHandler StatusChanged;
        public event AlertEventHandler Alert;
        public event ContextMenuEventHandler ContextMenuShown;
        public event CreateNewWindowEventHandler CreateNewWindow;
        public event EventHandler Focus;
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
        public event NavigationRequestedEventHandler NavigationRequested;
        public event ProgressChangedEventHandler ProgressChanged;
        public event SecurityChangedEventHandler SecurityChanged;

        public void ExecuteScript(string script) { throw new NotSupportedException(); }
        public void Render(byte[] data) { throw new NotSupportedException(); }
        public void Render(string html) { throw new NotSupportedException(); }
        public void Render(string html, string uri, string contentType) { throw new NotSupportedException(); }
        public bool Offline { get { return false; } set { throw new NotSupportedException(); } }
        public IWindow Window { get { throw new NotSupportedException(); } }
        public void Go(int index) { throw new NotSupportedException(); }
        public void Go(int index, bool relative) { throw new NotSupportedException(); }
        public void Go(string url, LoadFlags flags) { throw new NotSupportedException(); }
        public void Home() { throw new NotSupportedException(); }
    }
}
