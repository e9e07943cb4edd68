/*
 * Exchanges data with a web portal over HTTP. calculateFreemium_LogAsync posts two status numbers
 * as a JSON form field together with a file, then reads the flat JSON reply through
 * ConvertJsonToDictionary. On status 200, or after polling a status address once a second while
 * the status is 201, 501 or 502, it downloads the file named by file_url to downloadFile. Just
 * before that download it clears the shared m_retrievingJob flag and sets m_savingImage.
 * processEntitlementUrl posts an empty JSON body to a license address built from the given url and
 * the current language. It starts the address of the answered request when that is an absolute
 * http or https URI, and otherwise shows an error box.
 */
using SOLRERO.LicenseService;
using DevComponents.DotNetBar;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Net.NetworkInformation;

namespace SOLRERO
{
	public partial class Interface : IManagedInterface
	{
		/// <summary>
		/// Reads a flat JSON object into key/value strings: braces and quotes are dropped, pairs are
		/// split at commas and each pair at its first colon, so a value such as a URL keeps its own
		/// colons. {"status":200,"file_url":"http://h/f.png"} gives status = 200 and file_url =
		/// http://h/f.png. Pieces without a value are skipped.
		/// </summary>
		private static Dictionary<string, string> ConvertJsonToDictionary(string json)
		{
			// Every brace and quote is stripped first, which flattens nested objects and leaves
			// string values bare. The input must therefore be a flat object whose values hold no
			// commas, because a comma inside a value would split it into two pieces.
			json = json.Replace("{", "").Replace("}", "").Replace("\"", "");
			Dictionary<string, string> dict = new Dictionary<string, string>();
			foreach (string pair in json.Split(','))
			{
				// colon is -1 for a piece with no colon and 0 for an empty key, and the test below
				// skips both. A colon as the last character means an empty value, so "id:" is
				// skipped too.
				int colon = pair.IndexOf(':');
				if (colon <= 0 || colon == pair.Length - 1)
					continue;
				// Assigning through the indexer lets a repeated key keep its last value instead of
				// throwing.
				dict[pair.Substring(0, colon).Trim()] = pair.Substring(colon + 1).Trim();
			}
			return dict;
		}

		/// <summary>
		/// Uploads uploadFile with the two status numbers, then fetches the finished file into
		/// downloadFile once the portal reports status 200, waiting on the status address if
		/// needed.
		/// </summary>
		private static async Task calculateFreemium_LogAsync(int cadearthStatus, int earthStatus, string uploadFile, string downloadFile)
		{
			string text = "DOWNLOAD GEARTH IMAGE TILE";
			// Disposed by the using block below, which also closes the upload stream after the
			// request and any download have ended.
			HttpClient client = new HttpClient();
			client.DefaultRequestHeaders.Add("User-Agent", text);
			MultipartFormDataContent multiContent = new MultipartFormDataContent();
			multiContent.Headers.ContentType.MediaType = "multipart/form-data";
			// For cadearthStatus 1 and earthStatus 0 this builds
			// {"cadearthstatus":1,"earthstatus":0}.
			string value = "{\"cadearthstatus\":" + cadearthStatus.ToString() + ",\"earthstatus\":" + earthStatus.ToString() + "}";
			multiContent.Add(new StringContent(value), "JSON");
			using (client)
			using (FileStream stream = new FileStream(uploadFile, FileMode.Open))
			{
				multiContent.Add(new StreamContent(stream), "SCREENSHOT", Path.GetFileName(stream.Name));
				HttpResponseMessage respo = await client.PostAsync("http://www.app-portal.example/admin/application/usage_test.php", multiContent);
				// This check sits outside the try below, so this exception reaches the caller
				// unwrapped.
				if (!respo.IsSuccessStatusCode)
				{
					throw new Exception("Failed with error code: " + respo.StatusCode.ToString());
				}
				// Every exception in this block, including the ones thrown here on purpose and any
				// download failure, is rethrown as a new exception whose message starts with
				// "Failed to send JSON: ". Only the inner message survives.
				try
				{
					string responseString = await respo.Content.ReadAsStringAsync();
					Dictionary<string, string> responseDict = ConvertJsonToDictionary(responseString);
					if (!responseDict.ContainsKey("status"))
					{
						throw new Exception("Failed to understand response");
					}
					// The parser yields strings, so the status is compared as text, e.g. "200" and
					// not 200.
					if (responseDict["status"] == "200")
					{
						if (!responseDict.ContainsKey("file_url"))
						{
							throw new Exception("Missing id for error response");
						}
						// The flags change before the download starts, so they already show the
						// new state while the file is still arriving.
						m_retrievingJob = false;
						m_savingImage = true;
						using (WebClient webClient = new WebClient())
						{
							string downloadUrl = responseDict["file_url"];
							await webClient.DownloadFileTaskAsync(new Uri(downloadUrl), downloadFile);
						}
					}
					else if (responseDict["status"] == "201" || responseDict["status"] == "501" || responseDict["status"] == "502")
					{
						// Each pass needs an id in the latest reply, asks the status address for
						// it, reparses the reply and then waits one second, so the first check
						// follows the upload at once. The loop ends on any other status. Only 200
						// leads to a download, and any other final status returns without error.
						while (responseDict["status"] == "201" || responseDict["status"] == "501" || responseDict["status"] == "502")
						{
							if (!responseDict.ContainsKey("id"))
							{
								throw new Exception("Missing id for status check");
							}
							// The status reply's HTTP code is not checked here; only its body
							// decides the next pass.
							respo = await client.GetAsync("http://www.app-portal.example/admin/application/usage_status.php?id=" + responseDict["id"]);
							responseString = await respo.Content.ReadAsStringAsync();
							responseDict = ConvertJsonToDictionary(responseString);
							await Task.Delay(1000);
						}
						if (responseDict["status"] == "200")
						{
							if (!responseDict.ContainsKey("file_url"))
							{
								throw new Exception("Missing id for error response");
							}
							m_retrievingJob = false;
							m_savingImage = true;
							using (WebClient webClient = new WebClient())
							{
								string downloadUrl2 = responseDict["file_url"];
								await webClient.DownloadFileTaskAsync(new Uri(downloadUrl2), downloadFile);
							}
						}
					}
				}
				catch (Exception ex)
				{
					throw new Exception("Failed to send JSON: " + ex.Message);
				}
			}
		}

		/// <summary>
		/// Because the method is async void, a caller cannot await it or see its exceptions, so
		/// every failure is reported in a message box here.
		/// </summary>
		private static async void processEntitlementUrl(string url, IWin32Window hWnd)
		{
			try
			{
				string lang = GetLang();
				HttpClient client = new HttpClient();
				client.DefaultRequestHeaders.Accept.Clear();
				client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
				// url and lang are placed in the query as they are, without escaping.
				string requestUri = "http://www.app-portal.example/license/index.php?requrl=" + url + "&locale=" + lang;
				StringContent content = new StringContent("", Encoding.UTF8, "application/json");
				HttpResponseMessage response = await client.PostAsync(requestUri, content);
				if (response.IsSuccessStatusCode)
				{
					// This is the URI of the request that the response answered, and it is the
					// address started below.
					Uri requestUrl = response.RequestMessage.RequestUri;
					string postUrl = requestUrl.AbsoluteUri;
					string text = await response.Content.ReadAsStringAsync();
					// Only an absolute http or https address is started; any other answer gets the
					// same message as a failed HTTP status.
					if (requestUrl.IsAbsoluteUri && (requestUrl.Scheme == Uri.UriSchemeHttp || requestUrl.Scheme == Uri.UriSchemeHttps))
					{
						Process.Start(postUrl);
					}
					else
					{
						DialogResult dlg = MessageBox.Show(hWnd, Functions.GetTranslatedMessage(2005, "Error: Verification of order number failed"), "CADEARTH for GoogleEarth", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
				}
				else
				{
					DialogResult dlg = MessageBox.Show(hWnd, Functions.GetTranslatedMessage(2005, "Error: Verification of order number failed"), "CADEARTH for GoogleEarth", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}
			catch (Exception ex)
			{
				// The exception message follows ">>" after the translated text.
				DialogResult dlg = MessageBox.Show(hWnd, Functions.GetTranslatedMessage(2005, "License Error") + ">>" + ex.Message, "CADEARTH for GoogleEarth", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}
	}
}
