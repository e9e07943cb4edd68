// Tests of the notice program's jobs through its own classes, against the licence and notice
// service stand-in (stubs/LicenseServer) that the test command starts.
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    [Collection("Forms")]
    public class NoticeTests
    {
        /// <summary>
        /// The notice program's assembly is located through one of its types, and its folder is
        /// where these tests delete, write and read the status file and the language file.
        /// </summary>
        static readonly Assembly Program = typeof(WebMessage.frmNotification).Assembly;
        static readonly string Folder = Path.GetDirectoryName(Program.Location);
        static readonly string StatusFile = Path.Combine(Folder, "ntFile.txt");

        public NoticeTests()
        {
            AddinTests.ApplySettings();
            // Each test starts with no status file, so any notice counts as not yet answered; the
            // demo-mode test writes its own before starting the addin.
            File.Delete(StatusFile);
        }

        // CheckWebMessage as the program's Main calls it; the test answers the notice window.
        static bool Check(Action<Form> answer)
        {
            // The Interface type is looked up by name and CheckWebMessage is invoked with false;
            // Invoke returns a boxed bool, which Check unboxes.
            object notices = Activator.CreateInstance(Program.GetType("WebMessage.Interface"));
            return (bool)Ui.Run(() => notices.GetType().GetMethod("CheckWebMessage").Invoke(notices, new object[] { false }), answer);
        }

        /// <summary>
        /// The option is a private radio-button field named op1, op2 or op3; checking it and then
        /// clicking button1 answers the notice the way a user would.
        /// </summary>
        static void Choose(Form notice, string option)
        {
            Ui.Field<RadioButton>(notice, option).Checked = true;
            Ui.Field<Button>(notice, "button1").PerformClick();
        }

        [Fact]
        public void NoticeIsShownUntilTheUserAsksNotToSeeItAgain()
        {
            string title = null;
            Assert.True(Check(f => { title = f.Text; Choose(f, "op3"); }));
            Assert.Equal("New version available", title);
            // Choosing op3 on notice 101 records "101 0"; op1 records "101 1" in the next test and
            // op2 records "201 1" for the Spanish notice.
            Assert.Equal("101 0", File.ReadAllText(StatusFile).Trim());
            // With "101 0" recorded, CheckWebMessage returns false and no window opens, so the
            // answer never runs and title keeps the first caption.
            Assert.False(Check(f => { title = "shown again"; f.Close(); }));
            Assert.Equal("New version available", title);
        }

        [Fact]
        public void GoToWebPageOpensTheBrowserAndKeepsTheNotice()
        {
            // The browser stand-in (stubs/Browser) that the test command puts on PATH.
            string opened = Environment.GetEnvironmentVariable("BROWSER_LOG");
            File.Delete(opened);
            Assert.True(Check(f => Choose(f, "op1")));
            // The browser log may appear only after Check returns, so this waits up to 50 × 100 ms
            // = 5 s for it.
            for (int i = 0; i < 50 && !File.Exists(opened); i++)
                System.Threading.Thread.Sleep(100);
            Assert.Contains("notice101.html", File.ReadAllText(opened));
            Assert.Equal("101 1", File.ReadAllText(StatusFile).Trim());
        }

        [Fact]
        public void SpanishLanguageFileSelectsTheSpanishNotices()
        {
            string lng = Path.Combine(Folder, "application.lng");
            File.WriteAllText(lng, "<Application><Messages lang=\"es\"><MSGID232><TranslatedMessage>Aceptar</TranslatedMessage></MSGID232></Messages></Application>");
            string title = null, ok = null;
            try
            {
                Check(f =>
                {
                    title = f.Text;
                    ok = Ui.Field<Button>(f, "button1").Text;
                    Choose(f, "op2");
                });
            }
            finally
            {
                File.Delete(lng);
                // The static _messageDoc field is set back to null, so whatever this run left
                // there does not carry Spanish texts into later tests in the same process.
                Program.GetType("WebMessage.Interface").GetField("_messageDoc").SetValue(null, null);
            }
            Assert.Equal("Nueva versión disponible", title);
            Assert.Equal("Aceptar", ok);
            Assert.Equal("201 1", File.ReadAllText(StatusFile).Trim());
        }

        [Fact]
        public void AddinStartsTheNoticeProgramInDemoMode()
        {
            File.WriteAllText(StatusFile, "101 0\n");
            string log = Path.Combine(Environment.GetEnvironmentVariable("RUN_DIR"), "licence.log");
            new SOLRERO.Interface().CE_CheckForWebMessage(-1, 1);
            // CE_CheckForWebMessage returns without waiting, so the licence log is polled up to
            // 100 × 100 ms = 10 s for the request.
            for (int i = 0; i < 100 && !File.ReadAllText(log).Contains("GetActiveNotificationId(truenotifications)"); i++)
                System.Threading.Thread.Sleep(100);
            Assert.Contains("GetActiveNotificationId(truenotifications)", File.ReadAllText(log));
        }
    }
}
