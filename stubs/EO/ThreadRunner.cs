// Stand-in for EO.WebBrowser.ThreadRunner, which runs the browser engine's views on a thread of
// their own (a plain stand-in: there is no browser engine here). The stand-in's WebView needs no
// such thread, so Send runs the call at once on the caller's thread and Stop has nothing to end.
using System;

namespace EO.WebBrowser
{
    public class ThreadRunner
    {
        public WebView CreateWebView()
        {
            return new WebView();
        }

        public void Send(Action action)
        {
            action();
        }

        public void Stop()
        {
        }
    }
}
