/*
 * Stand-in for the mail server and the web services that the add-in's jobs reach and that can't be
 * had here, run as one program on this machine (start.sh starts and stops it for a run folder):
 *  - SmtpSink: the SMTP servers the support, feature-request and error-report forms send to
 *    (port 587 of the hosts they name); each message is stored as a .eml file;
 *  - ElevationService: the GPXZ-style elevation API of ElevationRequest (URL from a setting),
 *    answering from the grid in elevation-grid.asc;
 *  - UpscalerService: the image upscaling API of EnhanceDeepImageAI (https://api.deepai.org/),
 *    resizing the posted image to the requested size.
 * The host names the code uses reach 127.0.0.1 through the run's own name mapping (start.sh).
 * Usage: Services.exe CERT.pfx MAILDIR RESULTSDIR ELEVATIONPORT
 *   CERT.pfx   certificate with key offered by STARTTLS (the HTTPS listener loads the same one from
 *              the run's Mono folder .mono/httplistener/443.cer and 443.pvk, as Mono's HttpListener does)
 *   MAILDIR    folder for the received messages; RESULTSDIR folder for the upscaled images
 */
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;

namespace Services
{
    static class Program
    {
        static void Main(string[] args)
        {
            string folder = Path.GetDirectoryName(typeof(Program).Assembly.Location);
            SmtpSink smtp = new SmtpSink(new X509Certificate2(args[0], ""), args[1]);
            ElevationService elevation = new ElevationService(Path.Combine(folder, "elevation-grid.asc"));
            UpscalerService upscaler = new UpscalerService(args[2]);

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + args[3] + "/");
            listener.Prefixes.Add("https://" + UpscalerService.Host + ":443/");
            listener.Start();
            new Thread(smtp.Run) { IsBackground = true }.Start();
            Console.WriteLine("services: smtp on 127.0.0.1:" + SmtpSink.Port + ", elevation on http://127.0.0.1:" + args[3]
                + "/, upscaler on https://" + UpscalerService.Host + "/");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ =>
                {
                    try
                    {
                        if (context.Request.Url.Host == UpscalerService.Host)
                            upscaler.Answer(context);
                        else
                            elevation.Answer(context);
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine("error: " + e.Message);
                        context.Response.StatusCode = 500;
                    }
                    context.Response.Close();
                });
            }
        }

        public static void Write(HttpListenerContext context, string contentType, byte[] data)
        {
            context.Response.ContentType = contentType;
            context.Response.ContentLength64 = data.Length;
            context.Response.OutputStream.Write(data, 0, data.Length);
        }

        public static void Write(HttpListenerContext context, string json)
        {
            Write(context, "application/json", Encoding.UTF8.GetBytes(json));
        }
    }
}
