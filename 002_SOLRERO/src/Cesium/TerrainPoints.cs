/*
 * Gets terrain elevations for a set of points by passing them as JSON to the sampleTerrainPoints
 * function of a Cesium page hosted in an EO WebView. The page answers through the SamplePoints
 * extension call, and its handler stores the decoded array in the shared volatile terrainPoints
 * field. GetTerrainPointsElevations polls that field while pumping UI messages, then writes
 * geoid-corrected heights into the caller's array. The runner and WebView are created on first use
 * and torn down when the user cancels.
 */
using System;
using System.Windows.Forms;
using EO.WebBrowser;
using GMap.NET;
using System.IO;
using System.Runtime.Serialization.Json;

using cs = SOLRERO.Functions;
using ci = SOLRERO.Interface;
using cl = SOLRERO.Locale;


namespace Cesium
{
    public static class TerrainPoints
    {
        /// <summary>
        /// Set to null before each request and filled by JSExtInvokeHandler; volatile so the
        /// polling loop sees the write.
        /// </summary>
        static volatile TerrainPoint[] terrainPoints;

        static ThreadRunner threadRunner;
        static WebView webView;
        /// <summary>
        /// Adds the license on every call but builds a ThreadRunner only when none exists, so one
        /// cleared by CleanupEO is rebuilt on next use.
        /// </summary>
        static void LicenseEO()
        {
            EO.WebBrowser.Runtime.AddLicense("YOUR_EO_WEBBROWSER_LICENSE_KEY");
            if (threadRunner == null)
            {
                threadRunner = new ThreadRunner();
            }
        }

        /// <summary>
        /// Runs after a cancel so the next InitializeWebkitStuff call starts with a new runner and
        /// WebView.
        /// </summary>
        static void CleanupEO()
        {
            threadRunner.Stop();
            webView.Dispose();
            threadRunner = null;
            webView = null;
        }

        static void InitializeWebkitStuff()
        {
            LicenseEO();

            if (webView == null)
            {
                webView = threadRunner.CreateWebView();
                // The page load and the SamplePoints handler hookup both run inside Send on the
                // runner's thread.
                threadRunner.Send(delegate
                {
                    webView.LoadUrlAndWait("https://www.terrain-app.example/Cesium/Apps/TerrainPoints.html");
                    webView.JSExtInvoke += JSExtInvokeHandler;
                });
                ci.WaitSeconds(2);
            }
        }

        static void Webkit_InvokeFunction(string fnToCall, string param)
        {
            InitializeWebkitStuff();
            threadRunner.Send(delegate { webView.InvokeFunction(fnToCall, param); });
        }

        /// <summary>
        /// bQueue defaults to true, which routes the script through QueueScriptCall; false uses
        /// EvalScript instead.
        /// </summary>
        static void Webkit_EvalScript(string str, bool bQueue = true)
        {
            InitializeWebkitStuff();
            threadRunner.Send(delegate
            {
                if (bQueue == false)
                {
                    webView.EvalScript(str);
                }
                else
                {
                    webView.QueueScriptCall(str);
                }
            });
        }

        static void WebkitTimer_Tick(object sender, EventArgs e)
        {
            Timer timer = sender as Timer;
            timer.Stop();
            timer.Enabled = false;
        }

        public static bool GetTerrainPointsElevations(ref TerrainPoint[] tpts, int hWnd = -1)
        {
            try
            {
                ci.DisplayWaitFrm(cs.GetTranslatedMessage(1839, "Reading terrain points elevations.") + "\n" + cs.GetTranslatedMessage(329, "Please wait.."), hWnd, true);
                // Cleared first so the wait loop below waits for this request's reply, not a
                // previous call's array.
                terrainPoints = null;
                MemoryStream stream = new MemoryStream();
                DataContractJsonSerializer ser = new DataContractJsonSerializer(typeof(TerrainPoint[]));
                ser.WriteObject(stream, tpts);
                stream.Position = 0;
                StreamReader sr = new StreamReader(stream);
                string sTXT = sr.ReadToEnd();

                InitializeWebkitStuff();

                threadRunner.Send(delegate
                {
                    webView.InvokeFunction("sampleTerrainPoints", sTXT);
                });

                int i = 0;

                // Polls every millisecond while pumping messages; it exits only on a reply or when
                // the wait form's Canceled flag is set, which also tears down the browser.
                while (terrainPoints == null)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(1);
                    if (ci.m_frmWait != null && ci.m_frmWait.Canceled)
                    {
                        ci.CloseWaitFrm();
                        CleanupEO();
                        return false;
                    }
                }

                for (i = 0; i < tpts.Length; i++)
                {
                    double undulation = Geo.Geoid.GeoidHeights.undulation(tpts[i].lat, tpts[i].lon);
                    // Relies on the reply holding one point per input at the same index. Example:
                    // a returned h of 120.0 with undulation 35.5 stores 84.5. On cancel, entries
                    // already processed keep their new heights.
                    tpts[i].h = (terrainPoints[i].h - undulation);
                    Application.DoEvents();
                    if (ci.m_frmWait != null && ci.m_frmWait.Canceled)
                    {
                        ci.CloseWaitFrm();
                        return false;
                    }
                }

                ci.CloseWaitFrm();
                return true;
            }
            catch (Exception ex)
            {
                ci.CloseWaitFrm();
                // With no owner handle, a temporary topmost Form owns the message box and is
                // disposed afterwards.
                IWin32Window window = (hWnd == -1) ? new Form { TopMost = true } : Form.FromHandle(new System.IntPtr(hWnd));
                MessageBox.Show(window, cs.GetTranslatedMessage(1838, "Error calculating terrain point elevations:") + " " + ex.Message, "CAD-Earth");
                if (hWnd == -1) ((Form)window).Dispose();
                return false;
            }
        }



        static void JSExtInvokeHandler(object sender, JSExtInvokeArgs e)
        {
            if (e.FunctionName == "SamplePoints")
            {
                DataContractJsonSerializer ser = new DataContractJsonSerializer(typeof(TerrainPoint[]));
                // If the reply does not come back as a TerrainPoint[], the as cast yields null and
                // the waiting loop keeps polling.
                MemoryStream stream = new MemoryStream(System.Text.Encoding.ASCII.GetBytes(e.Arguments[0] as string));
                terrainPoints = ser.ReadObject(stream) as TerrainPoint[];
            }
        }
    }//-------TerrainPoints class ends here----------
}
