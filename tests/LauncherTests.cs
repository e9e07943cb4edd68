// Tests of the launcher's jobs, through Program's own code. The run's registry is Mono's, kept in
// the folders that HOME and MONO_REGISTRY_PATH name (the test command points them at a folder of
// its own), and every test rebuilds the keys it needs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
    [Collection("Forms")]
    public class LauncherTests
    {
        static readonly Type Launcher = typeof(CADEARTHEX.frmLaunchAcadProd).Assembly.GetType("CADEARTHEX.Program");
        const string AcadKey = @"Software\Autodesk\AutoCAD";

        static object Call(string name, params object[] args)
        {
            MethodInfo m = Launcher.GetMethod(name, BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
            return m.Invoke(null, args);
        }

        static void ClearRegistry()
        {
            Registry.CurrentUser.DeleteSubKeyTree(AcadKey, false);
            Registry.LocalMachine.DeleteSubKeyTree(AcadKey, false);
        }

        // A stand-in acad.exe in a folder of its own that records its arguments, registered as the
        // product's AcadLocation.
        static string AddProduct(string release, string productKey)
        {
            string folder = Path.Combine(Path.GetTempPath(), "cadinstall-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string exe = Path.Combine(folder, "acad.exe");
            File.WriteAllText(exe, "#!/bin/sh\necho \"$*\" >> \"$(dirname \"$0\")/acad.log\"\n");
            System.Diagnostics.Process.Start("chmod", "+x \"" + exe + "\"").WaitForExit();
            using (RegistryKey k = Registry.LocalMachine.CreateSubKey(AcadKey + @"\" + release + @"\" + productKey))
                k.SetValue("AcadLocation", folder);
            return folder;
        }

        static string WaitForLog(string folder)
        {
            string log = Path.Combine(folder, "acad.log");
            for (int i = 0; i < 100 && !File.Exists(log); i++)
                Thread.Sleep(100);
            Thread.Sleep(200);
            return File.Exists(log) ? File.ReadAllText(log).Trim() : null;
        }

        static void RunMain(Action<Form> onForm)
        {
            Ui.Run(() => Call("Main", new object[] { new string[0] }), onForm);
        }

        static string ProfileKey(string release, string product)
        {
            return AcadKey + @"\" + release + @"\" + product + @"\Profiles\<<Unnamed Profile>>";
        }

        [Fact]
        public void ProfileRewriteAddsTheLauncherFoldersOnce()
        {
            ClearRegistry();
            string startup = Application.StartupPath;
            string ownOnly = ProfileKey("R25.0", "ACAD-8101:409");
            string withOthers = ProfileKey("R26.0", "ACAD-A101:409");
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(withOthers + @"\General"))
                k.SetValue("ACAD", @"C:\cad\support;" + startup + @"\ACAD\2021-2024;C:\x\CAD-Earth (8)\y;");
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(withOthers + @"\Variables"))
                k.SetValue("TRUSTEDPATHS", @"C:\trusted");
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(ownOnly + @"\General"))
                k.SetValue("ACAD", startup + ";");

            for (int run = 0; run < 2; run++)
            {
                Assert.True((bool)Call("AddCivCADPath", "R25.0"));
                Assert.True((bool)Call("AddCivCADPath", "R26.0"));
                Assert.Equal(@"C:\cad\support;" + startup + ";" + startup + @"\BMP;" + startup + @"\ACAD\2027;",
                    Registry.CurrentUser.OpenSubKey(withOthers + @"\General").GetValue("ACAD"));
                Assert.Equal(@"C:\trusted;" + startup + ";" + startup + @"\ACAD\2027;",
                    Registry.CurrentUser.OpenSubKey(withOthers + @"\Variables").GetValue("TRUSTEDPATHS"));
                Assert.Equal("0", Registry.CurrentUser.OpenSubKey(withOthers + @"\Variables").GetValue("LISPSYS"));
                Assert.Equal(startup + ";" + startup + @"\BMP;" + startup + @"\ACAD\2025-2026;",
                    Registry.CurrentUser.OpenSubKey(ownOnly + @"\General").GetValue("ACAD"));
            }
            Assert.False((bool)Call("AddCivCADPath", "R24.0"));
        }

        [Fact]
        public void ProductIsNamedFromItsKeyCodeWhateverItsCase()
        {
            object[] args = { "R25.0", "acad-8101:409", null, null };
            Assert.True((bool)Launcher.GetMethod("GetAcadProductName", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, args));
            Assert.Equal("AutoCAD 2025", args[2]);
            Assert.Equal("ACAD", args[3]);
            args = new object[] { "R26.0", "ACAD-A999:409", null, null };
            Launcher.GetMethod("GetAcadProductName", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, args);
            Assert.Equal("AutoCAD Based Product 2027", args[2]);
            args = new object[] { "R99.0", "ACAD-A101:409", null, null };
            Assert.False((bool)Launcher.GetMethod("GetAcadProductName", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, args));
        }

        [Fact]
        public void OneProductIsStartedDirectly()
        {
            ClearRegistry();
            string folder = AddProduct("R25.0", "ACAD-8100:409");
            RunMain(f => f.Close());
            Assert.Equal("/product C3D /b cadearth.scr", WaitForLog(folder));
        }

        [Fact]
        public void SeveralProductsAreListedAndTheChosenOneStarted()
        {
            ClearRegistry();
            string first = AddProduct("R25.0", "ACAD-8101:409");
            string second = AddProduct("R26.0", "ACAD-A100:409");
            List<string> listed = new List<string>();
            RunMain(f =>
            {
                ListBox list = Ui.Field<ListBox>(f, "lstProducts");
                foreach (object item in list.Items) listed.Add(item.ToString());
                list.SelectedIndex = 1;
                ((Button)f.AcceptButton).PerformClick();
            });
            Assert.Equal(new[] { "AutoCAD 2025", "Autodesk Civil 3D 2027" }, listed);
            Assert.Equal("/product C3D /b cadearth.scr", WaitForLog(second));
            Assert.Null(WaitForLog(first));
        }

        [Fact]
        public void NoProductShowsMessage595()
        {
            ClearRegistry();
            List<string> shown = new List<string>();
            RunMain(f => { shown.Add(f.Text); f.Close(); });
            Assert.Equal(new[] { "CAD-Earth" }, shown);
        }
    }
}
