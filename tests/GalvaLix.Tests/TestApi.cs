/*
 * Serves every request on a loopback HttpListener with one fixed status and body. A background
 * task handles requests one at a time and stores the body, Authorization header and path of the
 * latest one for the test to inspect.
 */
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace GalvaLix.Tests
{
    // Kleiner HTTP Server auf 127.0.0.1: beantwortet jede Anfrage mit festem Status und Text
    // und merkt sich die zuletzt gesendete Anfrage.
    internal sealed class TestApi : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        public string Url { get; }
        public string Body { get; private set; }
        public string Authorization { get; private set; }
        public string Path { get; private set; }

        public TestApi(int status, string answer)
        {
            Url = $"http://127.0.0.1:{FreePort()}/";
            _listener.Prefixes.Add(Url);
            _listener.Start();
            // The loop ends when Dispose closes the listener: GetContext then throws and the task
            // returns.
            Task.Run(() =>
            {
                while (_listener.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = _listener.GetContext(); } catch { return; }
                    using (var reader = new StreamReader(ctx.Request.InputStream))
                    {
                        // These properties are overwritten by each request and set before the
                        // response is sent, so a test reads them after its call has returned.
                        Body = reader.ReadToEnd();
                    }
                    Authorization = ctx.Request.Headers["Authorization"];
                    Path = ctx.Request.Url.AbsolutePath;
                    var bytes = Encoding.UTF8.GetBytes(answer);
                    ctx.Response.StatusCode = status;
                    ctx.Response.ContentType = "application/json";
                    ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    ctx.Response.Close();
                }
            });
        }

        // Ein Port, auf dem niemand lauscht
        public static int FreePort()
        {
            // Port 0 lets the system pick a free port. The listener is stopped again, so nothing
            // listens there afterwards.
            var tcp = new TcpListener(IPAddress.Loopback, 0);
            tcp.Start();
            int port = ((IPEndPoint)tcp.LocalEndpoint).Port;
            tcp.Stop();
            return port;
        }

        public void Dispose()
        {
            // Closing the listener also ends the background loop.
            _listener.Close();
        }
    }
}
