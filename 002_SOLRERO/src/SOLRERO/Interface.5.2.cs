/*
 * Enhances an image through a remote web service, opens a customer billing portal in the default
 * browser, and declares enums and a struct shared by the rest of the partial class. Upload posts
 * the image file and a JSON parameter string as one multipart request. It then polls the returned
 * job until it leaves the pending states, and downloads the finished image to a local path. Before
 * that download it sets two static flags of the class, so any code watching them sees the change
 * from job retrieval to image saving.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SOLRERO
{
    public partial class Interface : IManagedInterface
    {
        /// <summary>
        /// The width and height go into the JSON text through ToString, so width 800 and height 600
        /// give "width": 800, "height": 600. The three enhancement names are always sent.
        /// </summary>
        public static async Task Upload(int width, int height, string inputPath, string outputPath)
        {
            string apiKey = "YOUR_DEEP_IMAGE_API_KEY";
            HttpClient httpClient = new HttpClient();
            httpClient.DefaultRequestHeaders.Add("x-api-key", apiKey);
            MultipartFormDataContent formContent = new MultipartFormDataContent();
            formContent.Headers.ContentType.MediaType = "multipart/form-data";
            string parameters = "{\"enhancements\": [\"deblur\", \"denoise\", \"light\"], \"width\": " + width.ToString() + ", \"height\": " + height.ToString() + "}";
            formContent.Add(new StringContent(parameters), "parameters");
            // Both the client and the file stream are disposed only after the post, the polling
            // and the download have all finished, so the stream stays open while PostAsync reads
            // it.
            using (httpClient)
            using (FileStream fileStream = new FileStream(inputPath, FileMode.Open))
            {
                // The form part is named "image" and carries only the file name, without its
                // directory.
                formContent.Add(new StreamContent(fileStream), "image", Path.GetFileName(fileStream.Name));
                HttpResponseMessage response = await httpClient.PostAsync("https://deep-image.ai/rest_api/process_result", formContent);
                // This throw sits outside the try below, so its message is not given the "Error
                // processing" prefix.
                if (!response.IsSuccessStatusCode)
                {
                    throw new Exception("Error status code:  " + response.StatusCode.ToString());
                }
                // Any exception in this block, including the key checks, is replaced by a new
                // Exception whose message is the prefix plus the inner message. The inner
                // exception object is not attached.
                try
                {
                    string responseText = await response.Content.ReadAsStringAsync();
                    Dictionary<string, string> result = Interface.smethod_15(responseText);
                    if (!result.ContainsKey("status"))
                    {
                        throw new Exception("Invalid response data.");
                    }
                    // Each pass sends one GET for the job id and then waits one second, so the
                    // first poll follows the post at once. The shown code sets no limit on the
                    // number of passes.
                    while (result["status"] == "in_progress" || result["status"] == "not_started")
                    {
                        if (!result.ContainsKey("job"))
                        {
                            throw new Exception("Invalid response data job.");
                        }
                        response = await httpClient.GetAsync("https://deep-image.ai/rest_api/result/" + result["job"]);
                        responseText = await response.Content.ReadAsStringAsync();
                        result = Interface.smethod_15(responseText);
                        await Task.Delay(1000);
                    }
                    // If the loop ends on any status other than "complete", the method returns
                    // without writing outputPath and without raising an error.
                    if (result["status"] == "complete")
                    {
                        if (!result.ContainsKey("result_url"))
                        {
                            throw new Exception("Invalid result url.");
                        }
                        // These static flags are set just before the download starts.
                        Interface.m_retrievingJob = false;
                        Interface.m_savingImage = true;
                        using (WebClient webClient = new WebClient())
                        {
                            await webClient.DownloadFileTaskAsync(new Uri(result["result_url"]), outputPath);
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception("Error processing the image request: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Because the method is async void, callers cannot await it. Every exception is caught
        /// here and shown in a message box parented to owner.
        /// </summary>
        public async void GotToCustomerPortal(string customer_ID, IWin32Window owner)
        {
            try
            {
                string lang = Interface.GetLang();
                HttpClient httpClient = new HttpClient();
                httpClient.DefaultRequestHeaders.Accept.Clear();
                httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                // The customer id and the language code are placed into the query string as given.
                // All the parameters travel in the URL.
                string url = "https://www.product-portal.example/StripeWH/create-portal-session?customer_id=" + customer_ID + "&locale=" + lang;
                // The body is empty but typed as JSON, because PostAsync requires content.
                StringContent content = new StringContent("", Encoding.UTF8, "application/json");
                HttpResponseMessage response = await httpClient.PostAsync(url, content);
                if (response.IsSuccessStatusCode)
                {
                    // The address opened is the URI of the request the response answered. With
                    // HttpClient's default redirect handling, that is the address after any
                    // redirects.
                    string portalUrl = response.RequestMessage.RequestUri.AbsoluteUri;
                    await response.Content.ReadAsStringAsync();
                    // On .NET Framework, Process.Start with a URL opens it through the shell's
                    // default handler, normally the browser.
                    Process.Start(portalUrl);
                }
                else
                {
                    // Message 2005 is looked up for translation, with the English text as a
                    // fallback.
                    MessageBox.Show(owner, Functions.GetTranslatedMessage(2005, "Error opening customer portal"), "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(owner, Functions.GetTranslatedMessage(2005, "Error opening customer portal:") + " " + ex.Message, "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// These values match the Windows GetBinaryType SCS_ constants, so results of that API can
        /// be cast directly.
        /// </summary>
        public enum BinaryType : uint
        {
            SCS_32BIT_BINARY = 0u,
            SCS_64BIT_BINARY = 6u,
            SCS_DOS_BINARY = 1u,
            SCS_OS216_BINARY = 5u,
            SCS_PIF_BINARY = 3u,
            SCS_POSIX_BINARY = 4u,
            SCS_WOW_BINARY = 2u
        }

        /// <summary>
        /// Each member other than None is a distinct power of two, so the values can be combined as
        /// bits.
        /// </summary>
        public enum CEFeature
        {
            None = 0,
            Basic = 1,
            Plus = 2,
            Premium = 4,
            Demo = 8
        }

        /// <summary>
        /// The numbers do not follow tier or period order; for example, BasicYearly is 10 and
        /// BasicMonthly is 12. Any mapping to stored license codes must use these exact values.
        /// </summary>
        public enum CELicense
        {
            BasicMonthly = 12,
            BasicYearly = 10,
            BasicPermanent = 17,
            PlusMonthly = 13,
            PlusYearly = 11,
            PlusPermanent = 16,
            PremiumMonthly = 19,
            PremiumYearly = 18,
            PremiumPermanent = 20,
            Premium3Year = 21
        }

        private enum Option
        {
            First = 0,
            Second = 1,
            Third = 2
        }

        private enum ResultCode
        {
            Success = 0,
            Failure = -1
        }

        /// <summary>
        /// Success is zero, and each failure has its own negative code from -1 to -52.
        /// </summary>
        public enum LicenseErrorStatus
        {
            Success = 0,
            InvalidKey = -1,
            NoAvailableLicenses = -2,
            InvalidUserPwd = -3,
            OrderInactive = -4,
            NoLicensesFound = -5,
            ExceptionError = -6,
            NoResponse = -7,
            NoOrdersFound = -8,
            NoInvoiceFound = -9,
            NoSubscriptionIDFound = -10,
            ErrorRetrievingLicense = -11,
            NoUserIDFound = -12,
            InvalidEmail = -13,
            CouldNotSendEmail = -14,
            CouldNotLogIn = -15,
            NoInternetConnection = -16,
            SubscriptionInactive = -17,
            CouldNotUpdateLicense = -18,
            LicenseNotInUse = -19,
            LicenseInfoNotFound = -20,
            CouldNotCheckLicense = -21,
            CouldNotGetComputerID = -22,
            DuplicatedComputerID = -23,
            CouldNotInsertLicense = -24,
            LicenseExpired = -25,
            InvalidProgramID = -26,
            UpgradeNotAuthorized = -27,
            WebRequestError = -28,
            InvalidString = -29,
            SubscriptionActive = -30,
            SubscriptionCanceled = -31,
            SubscriptionUndetermined = -32,
            SubscriptionCouldNotGetResponse = -33,
            SubscriptionInvalidInvoice = -34,
            CouldNotUpdateDate = -35,
            PlanIDNotFound = -36,
            ShopperIDNotFound = -37,
            NoSubscriptionLicense = -38,
            SubscriptionLastChargeFailed = -39,
            SubscriptionInvalidPaymentFrequency = -40,
            InvalidAmount = -41,
            InvalidDate = -42,
            InvalidCouponType = -43,
            InvalidCouponPercent = -44,
            InvalidCouponDate = -45,
            ExpiredCoupon = -46,
            CouponNotFound = -47,
            AccountInactive = -48,
            DemoLicense = -49,
            LicenseUpgradeRequired = -50,
            DemoNotRegistered = -51,
            InvalidPaymentProvider = -52
        }

        /// <summary>
        /// These values match the machine field of a PE file header: 332 is 0x14C, 512 is 0x200 and
        /// 34404 is 0x8664.
        /// </summary>
        public enum MachineType
        {
            Native = 0,
            x86 = 332,
            Itanium = 512,
            x64 = 34404
        }

        /// <summary>
        /// The field order Left, Top, Right, Bottom matches the Win32 RECT layout, which a struct
        /// keeps by default for interop.
        /// </summary>
        public struct RECT
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }

        /// <summary>
        /// Each member's value equals its scale multiplier, and None is zero.
        /// </summary>
        public enum UpscaleFactor
        {
            None = 0,
            x1 = 1,
            x2 = 2,
            x3 = 3,
            x4 = 4
        }
    }
}
