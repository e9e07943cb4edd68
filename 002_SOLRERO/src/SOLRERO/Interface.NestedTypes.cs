/*
 * Nested helper types of Interface: a purchasable program description with a dotted version, a
 * stream holder that SharpZipLib can read from, and two request objects for background downloads.
 * ElevationRequest posts a form-encoded list of locations and parses the JSON reply. It optionally
 * records which data source and resolution answered, then appends the elevations, tagged with the
 * caller's index, to a shared list. RemoteImageRequest blocks on GetRemoteImage. Both catch every
 * exception and show it in a MessageBox, so the outcome is reported only through RetrievingJob and
 * the other flags they clear.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using System.Web.Services.Description;
using System.Windows.Forms;
using EO.WebBrowser;
using System.Drawing.Imaging;
using System.Net.Security;
using System.Management;
using System.Runtime.InteropServices.ComTypes;
using System.Xml.Serialization;
using ICSharpCode.SharpZipLib.Zip;

namespace SOLRERO

{
    public partial class Interface : IManagedInterface
    {

        #region class definitions

        public partial class ProgramInfo
        {
            /// <summary>
            /// Sets neutral defaults of zero numbers, empty strings and a 0.0.0 version, so a new
            /// instance holds no null strings or version.
            /// </summary>
            public ProgramInfo()
            {
                ProgramID = 0;
                ProgramName = "";

                Features = 0;
                Version = new CEVersion();

                PaymentFrequency = 0;
                PlanID = "";

                UpgradeContractID = "";
                UpgradeCost = 0;
            }

            /// <summary>
            /// Formatting the object yields just the plan's name.
            /// </summary>
            public override string ToString()
            {
                return (ProgramName);
            }
       }

        /// <summary>
        /// ToString joins the three parts with dots, e.g. Major 9, Minor 1, Patch 3 gives "9.1.3";
        /// an untouched instance gives "0.0.0".
        /// </summary>
        public class CEVersion
        {
            public int      Major = 0;
            public int      Minor = 0;
            public int      Patch = 0;

            public override string ToString()
            {
                return Major.ToString() + "." + Minor.ToString() + "." + Patch.ToString();
            }
        }

        /// <summary>
        /// GetSource hands SharpZipLib whatever stream SetStream stored last, so SetStream must run
        /// first or GetSource returns null.
        /// </summary>
        public class CustomStaticDataSource : IStaticDataSource
        {
            private Stream m_stream;

            public CustomStaticDataSource() { }

            public Stream GetSource()
            {
                return m_stream;
            }

            public void SetStream(Stream inputStream)
            {
                m_stream = inputStream;
                // Rewinding lets the reader start at the first byte even if the stream was just
                // written; a stream that cannot seek throws here.
                m_stream.Position = 0;
            }
        }

        /// <summary>
        /// Url, ApiKey, DataSource and Snap are inputs; ActualDataSource, ActualResolution and
        /// Values are outputs. RetrievedHeightResolutions must be non-null whenever
        /// RecordDataSource is true.
        /// </summary>
        private sealed class ElevationRequest
        {
            public string       Url;
            public string       ApiKey;
            public string       DataSource;
            public string       Snap;
            public bool         RecordDataSource;
            public string       ActualDataSource;
            public int          ActualResolution;
            public Dictionary<string, HashSet<string>> RetrievedHeightResolutions;
            public List<Tuple<int, List<double>>> Values;
            public bool         RetrievingJob;
            public IWin32Window AppWindow;
            public bool         GettingOverviewData;

            /// <summary>
            /// xyIdx is stored with the results so several batches added to the same Values list
            /// can be matched back to their inputs.
            /// </summary>
            public void GetElevationValues(int xyIdx, string locations)
            {
	            try
	            {
	                HttpWebRequest request = (HttpWebRequest)(WebRequest.Create(Url));
	                request.Method		= "POST";
                    request.Headers.Add("X-CE-SnapToTrack", ApiKey);

	                // create the body of the request
	                String body = "Locations=" + locations + "&DataSource=" + DataSource + "&Snap=" + Snap;
	                // The parameters are concatenated without encoding, so locations must already
	                // be form-safe text; ContentLength is the UTF-8 byte count, set before the
	                // request stream is opened.
	                byte[] byteArray	= Encoding.UTF8.GetBytes(body);
	                request.ContentType = "application/x-www-form-urlencoded";
                    request.ContentLength = byteArray.Length;

	                using (Stream s = request.GetRequestStream())
		                s.Write(byteArray, 0, byteArray.Length);

		            using (HttpWebResponse resp = (HttpWebResponse)(request.GetResponse()))
		            using (Stream iStream = resp.GetResponseStream())
		            using (StreamReader reader = new StreamReader(iStream))
		            {
			            String respBody = reader.ReadToEnd();

			            ElevationResponse eResponse;
			            // The reply text is turned back into bytes because
			            // DataContractJsonSerializer reads from a stream.
			            using (MemoryStream memStream = new MemoryStream(Encoding.UTF8.GetBytes(respBody)))
			            	eResponse = (ElevationResponse)(new DataContractJsonSerializer(typeof(ElevationResponse))).ReadObject(memStream);

			            if (eResponse.Status == "OK")
			            {
				            // An OK status with no results adds nothing to Values but still ends
				            // the job.
				            if (eResponse.Results.Length > 0)
				            {
							    if (RecordDataSource)
							    {
								    // Only the first result's source and resolution are recorded
								    // for the whole batch.
								    ActualDataSource = eResponse.Results[0].DataSource;
								    ActualResolution = eResponse.Results[0].Resolution;
								
								    // Each source gets a set of resolutions kept as text, e.g.
								    // resolution 30 from a new source creates a set holding "30";
								    // a repeated pair changes nothing, since the set ignores
								    // duplicates.
								    if (!RetrievedHeightResolutions.ContainsKey(ActualDataSource))
								    {
									    HashSet<string> elev = new HashSet<string>();
									    elev.Add(ActualResolution.ToString());
									    RetrievedHeightResolutions.Add(ActualDataSource, elev);
								    }
								    else
									    RetrievedHeightResolutions[ActualDataSource].Add(ActualResolution.ToString());
							    }

	                            List<double> elevList = new List<double>();
	                            foreach (ElevationData data in eResponse.Results)
	                                elevList.Add(data.Elevation);

	                            // Elevations keep the order the service returned them in.
	                            Tuple<int, List<double>> tuple = new Tuple<int, List<double>>(xyIdx, elevList);
	                            Values.Add(tuple);
				            }

				            RetrievingJob = false;
			            }
			            else
			            {
				            // A non-OK status is shown with the status text, and both flags are
				            // cleared; GettingOverviewData is reset only on failure paths.
				            DialogResult blankResult = MessageBox.Show(AppWindow
					            , Functions.GetTranslatedMessage(1838, "Binary Download Failure") + ": " + eResponse.Status
					            , "ZalbeZo Version 9");

				            RetrievingJob = false;
				            GettingOverviewData = false;
			            }
		            }
	            }
	            catch (Exception e)
	            {
		            // CloseWaitFrm runs only when an exception is thrown, not for a non-OK status.
		            CloseWaitFrm();
				    DialogResult blankResult = MessageBox.Show(AppWindow
					    , Functions.GetTranslatedMessage(1838, "Binary Download Failure") + ": " + e.Message
					    , "ZalbeZo Version 9");

				    RetrievingJob = false;
				    GettingOverviewData = false;
	            }
            }
        }

        /// <summary>
        /// Tile, Overflow, SourceURI, FilePath and AccessToken are passed straight to
        /// GetRemoteImage.
        /// </summary>
        private sealed class RemoteImageRequest
        {
            public int          Tile;
            public int          Overflow;
            public string       SourceURI;
            public string       FilePath;
            public string       AccessToken;
            public bool         RetrievingJob;
            public IWin32Window AppWindow;
            public UpscaleFactor Upscale;

            public void DownloadRemoteImage()
            {
                try
                {
                    // Wait blocks this thread until the task ends, and a fault from the task
                    // surfaces here as an exception.
                    GetRemoteImage(Tile, Overflow, SourceURI, FilePath, AccessToken).Wait();
                    RetrievingJob = false;
                }
                catch (Exception e)
                {
                    MessageBox.Show(AppWindow
                        , Functions.GetTranslatedMessage(1974, "Image Download Failure") + ":\r\n" + e.Message
                        , "ZalbeZo Version 9");

                    RetrievingJob = false;
                    // On failure it also clears the enclosing class's static m_retrievingJob and
                    // m_savingImage, and resets Upscale to None.
                    m_retrievingJob = false;
                    m_savingImage = false;
                    Upscale = UpscaleFactor.None;
                }
            }

            /// <summary>
            /// Fetches the image at sourceURI, asking for the given tile and overflow as query
            /// values and sending the access token as a bearer token when there is one, and writes
            /// the reply to filePath. A reply that is not a success throws.
            /// </summary>
            private static async System.Threading.Tasks.Task GetRemoteImage(int tile, int overflow, string sourceURI, string filePath, string accessToken)
            {
                using (HttpClient client = new HttpClient())
                {
                    if (!string.IsNullOrEmpty(accessToken))
                        client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", accessToken);
                    string uri = sourceURI + (sourceURI.Contains("?") ? "&" : "?") + "tile=" + tile.ToString() + "&overflow=" + overflow.ToString();
                    using (HttpResponseMessage response = await client.GetAsync(uri).ConfigureAwait(false))
                    {
                        response.EnsureSuccessStatusCode();
                        File.WriteAllBytes(filePath, await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false));
                    }
                }
            }
        }

        #endregion

    }
}
