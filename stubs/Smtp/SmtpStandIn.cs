// Stand-in for the SMTP server named in NotificationConfiguration (SmtpHost, Port), which MailEngine sends to.
// A small SMTP receiver on loopback: it takes HELO/EHLO, optional AUTH LOGIN/PLAIN (checked against the user and
// password it was given, when given), MAIL FROM, RCPT TO, DATA, RSET, NOOP, QUIT, and stores each mail it receives
// as one .eml file (envelope in X-Envelope-* headers, then the message as sent) in its folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Stubs.Smtp
{
    public sealed class SmtpStandIn : IDisposable
    {
        private readonly TcpListener listener;
        private readonly string user, password;
        private int count;

        public string MailFolder { get; private set; }
        public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

        public SmtpStandIn(int port, string mailFolder, string user = null, string password = null)
        {
            MailFolder = mailFolder;
            this.user = user;
            this.password = password;
            Directory.CreateDirectory(mailFolder);
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(AcceptLoop) { IsBackground = true, Name = "smtp-standin" }.Start();
        }

        /// <summary>The .eml files received so far, oldest first.</summary>
        public string[] Mails()
        {
            var files = Directory.GetFiles(MailFolder, "*.eml");
            Array.Sort(files, StringComparer.Ordinal);
            return files;
        }

        private void AcceptLoop()
        {
            try
            {
                while (true)
                {
                    var client = listener.AcceptTcpClient();
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        private void Serve(TcpClient client)
        {
            using (client)
            using (var stream = client.GetStream())
            {
                var reader = new StreamReader(stream, Encoding.UTF8);
                var writer = new StreamWriter(stream, new UTF8Encoding(false)) { NewLine = "\r\n", AutoFlush = true };
                string from = null;
                var to = new List<string>();
                bool authenticated = user == null;
                writer.WriteLine("220 localhost SMTP stand-in ready");
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string verb = line.Split(' ')[0].ToUpperInvariant();
                    string arg = line.Length > verb.Length ? line.Substring(verb.Length).Trim() : "";
                    switch (verb)
                    {
                        case "EHLO":
                            writer.WriteLine("250-localhost");
                            writer.WriteLine("250 AUTH LOGIN PLAIN");
                            break;
                        case "HELO": writer.WriteLine("250 localhost"); break;
                        case "AUTH":
                            authenticated = Authenticate(arg, reader, writer);
                            writer.WriteLine(authenticated ? "235 Authentication successful" : "535 Authentication failed");
                            break;
                        case "MAIL":
                            if (!authenticated) { writer.WriteLine("530 Authentication required"); break; }
                            from = Address(arg); to.Clear();
                            writer.WriteLine("250 OK");
                            break;
                        case "RCPT":
                            if (from == null) { writer.WriteLine("503 MAIL first"); break; }
                            to.Add(Address(arg));
                            writer.WriteLine("250 OK");
                            break;
                        case "DATA":
                            if (to.Count == 0) { writer.WriteLine("503 RCPT first"); break; }
                            writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                            var data = new StringBuilder();
                            while ((line = reader.ReadLine()) != null && line != ".")
                                data.Append(line.StartsWith("..") ? line.Substring(1) : line).Append("\r\n");
                            Store(from, to, data.ToString());
                            from = null; to.Clear();
                            writer.WriteLine("250 OK stored");
                            break;
                        case "RSET": from = null; to.Clear(); writer.WriteLine("250 OK"); break;
                        case "NOOP": writer.WriteLine("250 OK"); break;
                        case "QUIT": writer.WriteLine("221 Bye"); return;
                        default: writer.WriteLine("502 Command not implemented"); break;
                    }
                }
            }
        }

        private bool Authenticate(string arg, StreamReader reader, StreamWriter writer)
        {
            string[] parts = arg.Split(' ');
            string u, p;
            if (parts[0].Equals("PLAIN", StringComparison.OrdinalIgnoreCase))
            {
                string b64 = parts.Length > 1 ? parts[1] : Ask(reader, writer, "334 ");
                string[] fields = Encoding.UTF8.GetString(Convert.FromBase64String(b64)).Split('\0');
                u = fields.Length > 1 ? fields[1] : ""; p = fields.Length > 2 ? fields[2] : "";
            }
            else if (parts[0].Equals("LOGIN", StringComparison.OrdinalIgnoreCase))
            {
                u = Encoding.UTF8.GetString(Convert.FromBase64String(parts.Length > 1 ? parts[1] : Ask(reader, writer, "334 VXNlcm5hbWU6")));
                p = Encoding.UTF8.GetString(Convert.FromBase64String(Ask(reader, writer, "334 UGFzc3dvcmQ6")));
            }
            else return false;
            // With no user given, any name and password pass, where a real server checks them.
            return user == null || (u == user && p == password);
        }

        private static string Ask(StreamReader reader, StreamWriter writer, string prompt)
        {
            writer.WriteLine(prompt);
            return reader.ReadLine() ?? "";
        }

        private static string Address(string arg)
        {
            int a = arg.IndexOf('<'), b = arg.IndexOf('>');
            return a >= 0 && b > a ? arg.Substring(a + 1, b - a - 1) : arg.Substring(arg.IndexOf(':') + 1).Trim();
        }

        private void Store(string from, List<string> to, string data)
        {
            // Names start with local time to the millisecond followed by a shared counter, so
            // files sort in arrival order even within one millisecond, e.g. "..._0001.eml" before
            // "..._0002.eml".
            string name = string.Format("{0:yyyyMMddHHmmssfff}_{1:D4}.eml", DateTime.Now, Interlocked.Increment(ref count));
            string head = "X-Envelope-From: " + from + "\r\nX-Envelope-To: " + string.Join(", ", to) + "\r\n";
            string temp = Path.Combine(MailFolder, name + ".part");
            File.WriteAllText(temp, head + data, new UTF8Encoding(false));
            File.Move(temp, Path.Combine(MailFolder, name));
        }

        public void Dispose()
        {
            listener.Stop();
        }
    }
}
