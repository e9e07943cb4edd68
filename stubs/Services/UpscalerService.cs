/*
 * Stand-in for the image upscaling web API that Interface.StartProcessAI (Interface.GoogleEarthKml.cs) calls.
 * Upload: POST https://api.deepai.org/api/upscaler, multipart form with the parts image (the file),
 * appVersion, ip, appPath, apiKey, action ("process"), newX and newY (the requested width and
 * height). The image is resized to newX x newY (bicubic) and kept in RESULTSDIR in its own format;
 * the reply is {"output_url":"https://<host>/results/<id>.<ext>","id":"<id>"}, and a GET of that URL
 * downloads it. A missing key, action other than "process", bad size or unreadable image gives
 * {"status":"error","message":"..."}.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Text;

namespace Services
{
    class UpscalerService
    {
        /// <summary>The host EnhanceDeepImageAI names.</summary>
        public const string Host = "api.deepai.org";
        readonly string m_folder;

        public UpscalerService(string folder)
        {
            m_folder = folder;
            Directory.CreateDirectory(folder);
        }

        public void Answer(HttpListenerContext context)
        {
            string path = context.Request.Url.AbsolutePath;
            Console.WriteLine("upscaler: " + context.Request.HttpMethod + " " + path);
            if (context.Request.HttpMethod == "GET" && path.StartsWith("/results/"))
            {
                string file = Path.Combine(m_folder, Path.GetFileName(path));
                if (!File.Exists(file)) { context.Response.StatusCode = 404; return; }
                Program.Write(context, "image/" + Path.GetExtension(file).TrimStart('.'), File.ReadAllBytes(file));
                return;
            }
            if (context.Request.HttpMethod != "POST" || path != "/api/upscaler")
            {
                context.Response.StatusCode = 404;
                return;
            }
            Dictionary<string, byte[]> parts = Multipart(context.Request);
            int newX, newY;
            if (!parts.ContainsKey("apiKey") || parts["apiKey"].Length == 0)
                Error(context, "apiKey missing");
            else if (!parts.ContainsKey("action") || Text(parts["action"]) != "process")
                Error(context, "unknown action");
            else if (!parts.ContainsKey("image") || !parts.ContainsKey("newX") || !parts.ContainsKey("newY")
                     || !int.TryParse(Text(parts["newX"]), out newX) || !int.TryParse(Text(parts["newY"]), out newY)
                     || newX <= 0 || newY <= 0)
                Error(context, "image, newX and newY are needed");
            else
            {
                string id = Guid.NewGuid().ToString("N");
                string name;
                try
                {
                    using (Image source = Image.FromStream(new MemoryStream(parts["image"])))
                    using (Bitmap result = new Bitmap(newX, newY))
                    {
                        using (Graphics g = Graphics.FromImage(result))
                        {
                            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                            g.DrawImage(source, 0, 0, newX, newY);
                        }
                        bool png = source.RawFormat.Equals(ImageFormat.Png);
                        name = id + (png ? ".png" : ".jpeg");
                        result.Save(Path.Combine(m_folder, name), png ? ImageFormat.Png : ImageFormat.Jpeg);
                        Console.WriteLine("upscaler: " + source.Width + "x" + source.Height + " -> " + newX + "x" + newY + " as " + name);
                    }
                }
                catch (ArgumentException)
                {
                    Error(context, "the image can't be read");
                    return;
                }
                Program.Write(context, "{\"output_url\":\"https://" + context.Request.Url.Host + "/results/" + name + "\",\"id\":\"" + id + "\"}");
            }
        }

        static void Error(HttpListenerContext context, string message)
        {
            Program.Write(context, "{\"status\":\"error\",\"message\":\"" + message + "\"}");
        }

        static string Text(byte[] data)
        {
            return Encoding.UTF8.GetString(data).Trim();
        }

        /// <summary>The parts of a multipart/form-data body by their names.</summary>
        static Dictionary<string, byte[]> Multipart(HttpListenerRequest request)
        {
            string boundary = request.ContentType.Substring(request.ContentType.IndexOf("boundary=") + 9).Trim('"');
            byte[] body;
            using (MemoryStream ms = new MemoryStream())
            {
                request.InputStream.CopyTo(ms);
                body = ms.ToArray();
            }
            Encoding latin1 = Encoding.GetEncoding(28591);
            string text = latin1.GetString(body);  // one char per byte, so indices are byte offsets
            string delimiter = "--" + boundary;
            Dictionary<string, byte[]> parts = new Dictionary<string, byte[]>();
            int start = text.IndexOf(delimiter);
            while (start >= 0)
            {
                start += delimiter.Length;
                if (text.Substring(start, 2) == "--")
                    break;
                int headersEnd = text.IndexOf("\r\n\r\n", start);
                int end = text.IndexOf("\r\n" + delimiter, headersEnd);
                string headers = text.Substring(start, headersEnd - start);
                string name = "";
                foreach (string field in headers.Split(';', '\r', '\n'))
                    if (field.Trim().StartsWith("name="))
                        name = field.Trim().Substring(5).Trim('"');
                byte[] data = new byte[end - headersEnd - 4];
                Array.Copy(body, headersEnd + 4, data, 0, data.Length);
                parts[name] = data;
                start = end + 2;
            }
            return parts;
        }
    }
}
