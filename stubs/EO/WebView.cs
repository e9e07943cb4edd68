// Stand-in for EO.WebBrowser.WebView and its event types (a plain stand-in for a browser engine:
// nothing here renders HTML or runs script).
//
// Loading: LoadUrl and LoadUrlAndWait keep the address. When it is http(s) on this machine
// (127.0.0.1 / localhost) the page is fetched with the framework's WebClient, and its text (tags
// removed) and the addresses of its links are kept; a fetch error is kept as the page text. Any
// other address is kept without fetching. An EO.WinForm.WebControl showing this view displays
// the address, the text and the links; following one of those links raises NewWindow with the
// link's address, since the stand-in never navigates in place.
//
// Script: there is no script engine. InvokeFunction and EvalScript run nothing and return null,
// QueueScriptCall runs nothing, and JSExtInvoke is never raised (no page script exists to call
// back), so its handlers are not kept. Dispose has no engine resources to release.
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace EO.WebBrowser
{
    public delegate void NewWindowHandler(object sender, NewWindowEventArgs e);

    public class NewWindowEventArgs : EventArgs
    {
        internal NewWindowEventArgs(string targetUrl)
        {
            TargetUrl = targetUrl;
        }

        public string TargetUrl { get; }
    }

    public class JSExtInvokeArgs : EventArgs
    {
        public string FunctionName { get; }

        public object[] Arguments { get; }
    }

    public class WebView : IDisposable
    {
        public object InputMsgFilter { get; set; }

        public object ObjectForScripting { get; set; }

        public string Title { get; set; }

        public event NewWindowHandler NewWindow;

        public event EventHandler<JSExtInvokeArgs> JSExtInvoke
        {
            add { }
            remove { }
        }

        internal string Url { get; private set; }

        internal string PageText { get; private set; }

        internal List<string> Links { get; } = new List<string>();

        // Raised after each load so that the WebControl showing this view redraws it.
        internal event EventHandler Loaded;

        public void LoadUrl(string url)
        {
            Url = url;
            PageText = "";
            Links.Clear();

            Uri uri;
            if (Uri.TryCreate(url, UriKind.Absolute, out uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps)
                && uri.IsLoopback)
            {
                try
                {
                    WebClient client = new WebClient();
                    client.Encoding = Encoding.UTF8;
                    string html = client.DownloadString(uri);
                    PageText = ToText(html);
                    foreach (Match m in Regex.Matches(html, "<a\\b[^>]*?\\bhref\\s*=\\s*[\"']([^\"']*)[\"']", RegexOptions.IgnoreCase))
                    {
                        Uri link;
                        if (Uri.TryCreate(uri, WebUtility.HtmlDecode(m.Groups[1].Value), out link))
                            Links.Add(link.ToString());
                    }
                }
                catch (WebException ex)
                {
                    PageText = ex.Message;
                }
            }

            Loaded?.Invoke(this, EventArgs.Empty);
        }

        public void LoadUrlAndWait(string url)
        {
            LoadUrl(url);
        }

        public object InvokeFunction(string functionName, params object[] args)
        {
            return null;
        }

        public object EvalScript(string script)
        {
            return null;
        }

        public void QueueScriptCall(string script)
        {
        }

        public void Dispose()
        {
        }

        internal void OnNewWindow(string targetUrl)
        {
            NewWindow?.Invoke(this, new NewWindowEventArgs(targetUrl));
        }

        // The page's visible text: head, script and style dropped, white space collapsed as a
        // browser does, block ends as line breaks, tags removed, entities decoded, blank lines
        // dropped.
        private static string ToText(string html)
        {
            string text = Regex.Replace(html, "<(script|style|head)\\b.*?</\\1\\s*>", "", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            text = Regex.Replace(text, "\\s+", " ");
            text = Regex.Replace(text, "<br\\s*/?>|</(p|div|h[1-6]|li|tr|table|ul|ol)\\s*>", "\n", RegexOptions.IgnoreCase);
            text = WebUtility.HtmlDecode(Regex.Replace(text, "<[^>]*>", ""));

            StringBuilder sb = new StringBuilder();
            foreach (string line in text.Split('\n'))
            {
                string trimmed = line.Trim();
                if (trimmed.Length > 0)
                    sb.Append(trimmed).Append("\r\n");
            }
            return sb.ToString();
        }
    }
}
