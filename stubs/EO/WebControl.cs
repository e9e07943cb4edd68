// Stand-in for EO.WinForm.WebControl, the WinForms host of the browser engine's view (a plain
// stand-in: there is no browser engine here). It is a real control showing, for its WebView, the
// loaded address (top line), the page's text (read-only box) and the page's links (link labels
// along the bottom). Following a link raises the WebView's NewWindow with the link's address.
using System;
using System.Windows.Forms;
using EO.WebBrowser;

namespace EO.WinForm
{
    public class WebControl : Control
    {
        private readonly TextBox m_address = new TextBox();
        private readonly TextBox m_text = new TextBox();
        private readonly FlowLayoutPanel m_links = new FlowLayoutPanel();
        private WebView m_webView;

        public WebControl()
        {
            m_address.ReadOnly = true;
            m_address.Dock = DockStyle.Top;

            m_text.ReadOnly = true;
            m_text.Multiline = true;
            m_text.ScrollBars = ScrollBars.Vertical;
            m_text.Dock = DockStyle.Fill;

            m_links.AutoSize = true;
            m_links.Dock = DockStyle.Bottom;

            // The fill control goes first so that it takes what the top and bottom ones leave.
            Controls.Add(m_text);
            Controls.Add(m_address);
            Controls.Add(m_links);
        }

        public WebView WebView
        {
            get { return m_webView; }
            set
            {
                if (m_webView != null)
                    m_webView.Loaded -= WebView_Loaded;
                m_webView = value;
                if (m_webView != null)
                    m_webView.Loaded += WebView_Loaded;
                ShowPage();
            }
        }

        // Under Mono a docked multi-line TextBox keeps the height it had before its window was
        // made; laying out again once the control is shown gives it the room it is docked into.
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            PerformLayout();
        }

        private void WebView_Loaded(object sender, EventArgs e)
        {
            ShowPage();
        }

        private void ShowPage()
        {
            m_address.Text = m_webView == null ? "" : m_webView.Url;
            m_text.Text = m_webView == null ? "" : m_webView.PageText;

            m_links.Controls.Clear();
            m_links.Visible = m_webView != null && m_webView.Links.Count > 0;
            if (m_webView == null)
                return;
            foreach (string url in m_webView.Links)
            {
                LinkLabel label = new LinkLabel();
                label.AutoSize = true;
                label.Text = url;
                label.LinkClicked += (s, e) => m_webView.OnNewWindow(((LinkLabel)s).Text);
                m_links.Controls.Add(label);
            }
        }
    }
}
