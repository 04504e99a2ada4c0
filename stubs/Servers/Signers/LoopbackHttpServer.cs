// Stand-in helper: a loopback HttpListener (127.0.0.1 only) that hands each request to the server stand-in.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace Servers.Signers
{
    public abstract class LoopbackHttpServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly Thread thread;

        protected LoopbackHttpServer(int port)
        {
            Port = port;
            listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
            listener.Start();
            thread = new Thread(Loop) { IsBackground = true, Name = GetType().Name };
            thread.Start();
        }

        public int Port { get; private set; }

        /// <summary>Number of requests served.</summary>
        public int RequestCount { get; private set; }

        protected abstract void Handle(HttpListenerContext context, string body);

        private void Loop()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                try
                {
                    string body;
                    using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    {
                        body = reader.ReadToEnd();
                    }
                    RequestCount++;
                    Handle(context, body);
                }
                catch (Exception ex)
                {
                    try
                    {
                        Reply(context, 500, "text/plain", ex.Message);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        protected static void Reply(HttpListenerContext context, int status, string contentType, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            context.Response.StatusCode = status;
            context.Response.ContentType = contentType;
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.OutputStream.Close();
        }

        public void Dispose()
        {
            listener.Stop();
            listener.Close();
        }
    }
}
