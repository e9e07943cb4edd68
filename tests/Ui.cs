// Runs code that opens windows on a UI thread of its own and lets a test act once on each window
// it shows (on that window's thread, without waiting, so a window may open another), as a person
// would, until the code returns.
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
            HashSet<Form> seen = new HashSet<Form>();
            Thread ui = new Thread(() =>
            {
                try { result = work(); }
                catch (Exception e) { error = e; }
                // Closed dialogs are not disposed by the code that showed them; dispose them here,
                // on their own thread, with the windows that owned them, rather than leave them to
                // the finalizer (Mono's fails on a form whose owner is already finalized).
                lock (seen)
                    foreach (Form f in seen)
                    {
                        Form owner = f.Owner;
                        f.Dispose();
                        if (owner != null)
                            owner.Dispose();
                    }
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            DateTime end = DateTime.Now.AddSeconds(90);
            while (!ui.Join(200))
            {
                if (DateTime.Now > end)
                {
                    // A window nobody answered: close them all so that the run goes on, and fail.
                    foreach (Form f in new List<Form>(FormsOpen()))
                        f.BeginInvoke(new Action(f.Close));
                    error = error ?? new TimeoutException("a window stayed open");
                    end = DateTime.MaxValue;
                }
                foreach (Form f in FormsOpen())
                {
                    bool added;
                    lock (seen)
                        added = f.Visible && f.IsHandleCreated && !f.IsDisposed && seen.Add(f);
                    if (added)
                    {
                        Thread.Sleep(300);
                        try { f.BeginInvoke(new Action(() => onForm(f))); }
                        catch (ObjectDisposedException) { }
                        catch (InvalidOperationException) { }
                    }
                }
            }
            Assert.Null(error);
            return result;
        }

        static List<Form> FormsOpen()
        {
            List<Form> forms = new List<Form>();
            foreach (Form f in Application.OpenForms) forms.Add(f);
            return forms;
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

        /// <summary>Answers a file dialog: types the name(s) into its empty file-name box and presses
        /// Open or Save.</summary>
        public static void ChooseFile(Form dialog, string names)
        {
            foreach (Control c in dialog.Controls)
                if (c is ComboBox && c.Text == "")
                    c.Text = names;
            Press(dialog, "Open", "Save");
        }

        /// <summary>A control of a window that the window keeps in a private field.</summary>
        public static T Field<T>(Form window, string name)
        {
            return (T)window.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(window);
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
