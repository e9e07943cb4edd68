/*
 * Stand-in for the SMTP servers that frmSupport, frmRequestFeature (both with EnableSsl, port 587)
 * and frmError (plain, port 587) send their mail to. It speaks the part of SMTP that
 * System.Net.Mail.SmtpClient uses: EHLO/HELO, STARTTLS (with the run's certificate), AUTH PLAIN and
 * AUTH LOGIN, MAIL, RCPT, DATA, RSET, NOOP and QUIT. Like a mail relay it takes any sender,
 * recipient and credentials; each message is stored as it arrived (dot-stuffing undone) in
 * MAILDIR/<time>-<n>.eml.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;

namespace Services
{
    /// <summary>
    /// The response is authzid NUL authcid NUL password, as in the PLAIN mechanism of RFC 4616.
    /// Only the authcid is taken, and the password is never compared, so any well-formed response
    /// gets 235 where a real server answers 535 to a wrong password.
    /// </summary>
    class SmtpSink
    {
        public const int Port = 587;
        readonly X509Certificate2 m_certificate;
        readonly string m_folder;
        int m_count;

        public SmtpSink(X509Certificate2 certificate, string folder)
        {
            m_certificate = certificate;
            m_folder = folder;
            Directory.CreateDirectory(folder);
        }

        public void Run()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, Port);
            listener.Start();
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() =>
                {
                    try { Session(client.GetStream()); }
                    catch (Exception e) { Console.WriteLine("smtp: " + e.Message); }
                    client.Close();
                }) { IsBackground = true }.Start();
            }
        }

        void Session(Stream stream)
        {
            LineReader reader = new LineReader(stream);
            bool secure = false;
            string from = null, to = "";
            Reply(stream, "220 " + Dns.GetHostName() + " ESMTP stand-in ready");
            string line;
            while ((line = reader.ReadText()) != null)
            {
                string verb = line.Split(' ')[0].ToUpperInvariant();
                if (verb == "EHLO")
                    Reply(stream, "250-" + Dns.GetHostName() + (secure ? "" : "\r\n250-STARTTLS") + "\r\n250-AUTH PLAIN LOGIN\r\n250 8BITMIME");
                else if (verb == "HELO" || verb == "NOOP")
                    Reply(stream, "250 OK");
                else if (verb == "STARTTLS" && !secure)
                {
                    Reply(stream, "220 Ready to start TLS");
                    SslStream ssl = new SslStream(stream);
                    ssl.AuthenticateAsServer(m_certificate);
                    stream = ssl;
                    reader = new LineReader(stream);
                    secure = true;
                }
                else if (verb == "AUTH")
                {
                    string[] words = line.Split(' ');
                    string mechanism = words.Length > 1 ? words[1].ToUpperInvariant() : "";
                    string user;
                    if (mechanism == "PLAIN")
                    {
                        if (words.Length < 3)
                        {
                            Reply(stream, "334 ");
                            words = new[] { "", "", reader.ReadText() };
                        }
                        user = Encoding.UTF8.GetString(Convert.FromBase64String(words[2])).Split('\0')[1];
                    }
                    else if (mechanism == "LOGIN")
                    {
                        Reply(stream, "334 " + Convert.ToBase64String(Encoding.ASCII.GetBytes("Username:")));
                        user = Encoding.UTF8.GetString(Convert.FromBase64String(reader.ReadText()));
                        Reply(stream, "334 " + Convert.ToBase64String(Encoding.ASCII.GetBytes("Password:")));
                        // The LOGIN password is read only to keep the exchange in step and is then
                        // dropped unchecked, as in the PLAIN branch.
                        reader.ReadText();
                    }
                    else
                    {
                        Reply(stream, "504 Unrecognized authentication type");
                        continue;
                    }
                    Console.WriteLine("smtp: authenticated as " + user);
                    Reply(stream, "235 Authentication successful");
                }
                else if (verb == "MAIL")
                {
                    from = line.Substring(line.IndexOf(':') + 1).Trim();
                    to = "";
                    Reply(stream, "250 OK");
                }
                else if (verb == "RCPT")
                {
                    if (from == null) { Reply(stream, "503 MAIL first"); continue; }
                    to += " " + line.Substring(line.IndexOf(':') + 1).Trim();
                    Reply(stream, "250 OK");
                }
                else if (verb == "DATA")
                {
                    if (to == "") { Reply(stream, "503 RCPT first"); continue; }
                    Reply(stream, "354 End data with <CR><LF>.<CR><LF>");
                    string file = Path.Combine(m_folder, DateTime.Now.ToString("yyyyMMdd-HHmmss") + "-" + Interlocked.Increment(ref m_count) + ".eml");
                    using (FileStream eml = File.Create(file))
                    {
                        byte[] data;
                        while ((data = reader.ReadLine()) != null && !(data.Length == 1 && data[0] == '.'))
                        {
                            int skip = data.Length > 0 && data[0] == '.' ? 1 : 0;
                            eml.Write(data, skip, data.Length - skip);
                            eml.Write(new byte[] { 13, 10 }, 0, 2);
                        }
                    }
                    Console.WriteLine("smtp: mail from " + from + " to" + to + (secure ? " (TLS)" : "") + " stored as " + file);
                    from = null;
                    to = "";
                    Reply(stream, "250 OK: message stored");
                }
                else if (verb == "RSET")
                {
                    from = null;
                    to = "";
                    Reply(stream, "250 OK");
                }
                else if (verb == "QUIT")
                {
                    Reply(stream, "221 Bye");
                    return;
                }
                else
                    Reply(stream, "502 Command not implemented");
            }
        }

        static void Reply(Stream stream, string text)
        {
            byte[] data = Encoding.ASCII.GetBytes(text + "\r\n");
            stream.Write(data, 0, data.Length);
            stream.Flush();
        }

        /// <summary>Reads CRLF-ended lines from the current stream through its own buffer.</summary>
        class LineReader
        {
            readonly Stream m_stream;
            readonly byte[] m_buffer = new byte[8192];
            int m_pos, m_len;

            public LineReader(Stream stream) { m_stream = stream; }

            public string ReadText()
            {
                byte[] line = ReadLine();
                return line == null ? null : Encoding.UTF8.GetString(line);
            }

            /// <summary>The next line without its line end, or null at the end of the stream.</summary>
            public byte[] ReadLine()
            {
                MemoryStream line = new MemoryStream();
                while (true)
                {
                    if (m_pos == m_len)
                    {
                        m_len = m_stream.Read(m_buffer, 0, m_buffer.Length);
                        m_pos = 0;
                        if (m_len <= 0)
                            return line.Length > 0 ? line.ToArray() : null;
                    }
                    byte b = m_buffer[m_pos++];
                    if (b == '\n')
                    {
                        byte[] data = line.ToArray();
                        return data.Length > 0 && data[data.Length - 1] == '\r' ? SubArray(data, data.Length - 1) : data;
                    }
                    line.WriteByte(b);
                }
            }

            static byte[] SubArray(byte[] data, int length)
            {
                byte[] res = new byte[length];
                Array.Copy(data, res, length);
                return res;
            }
        }
    }
}
