// Runs code that opens windows on a UI thread of its own and lets a test act on each window it
// shows (on that window's thread), as a person would, until the code returns.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    static class Ui
    {
        public static object Run(Func<object> work, Action<Form> onForm)
        {
            object result = null;
            Exception error = null;
            Thread ui = new Thread(() =>
            {
                try { result = work(); }
                catch (Exception e) { error = e; }
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            while (!ui.Join(200))
            {
                List<Form> forms = new List<Form>();
                foreach (Form f in Application.OpenForms) forms.Add(f);
                foreach (Form f in forms)
                {
                    if (f.Visible && f.IsHandleCreated && !f.Disposing && !f.IsDisposed)
                    {
                        try { f.Invoke(new Action(() => onForm(f))); }
                        catch (ObjectDisposedException) { }
                        Thread.Sleep(300);
                    }
                }
            }
            Assert.Null(error);
            return result;
        }

        /// <summary>Presses the button of a window whose caption is one of the given texts.</summary>
        public static bool Press(Control window, params string[] captions)
        {
            foreach (Control c in window.Controls)
            {
                if (c is Button && Array.IndexOf(captions, c.Text.Replace("&", "")) >= 0)
                {
                    ((Button)c).PerformClick();
                    return true;
                }
                if (Press(c, captions))
                    return true;
            }
            return false;
        }

        /// <summary>All the texts a window shows (its caption and its controls' texts).</summary>
        public static string Texts(Control window)
        {
            string s = window.Text;
            foreach (Control c in window.Controls)
                s += "\n" + Texts(c);
            return s;
        }
    }
}
