using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Xunit;

// The stand-in holds static state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    internal static class Capture
    {
        /// <summary>
        /// What the action prints to standard output.
        /// </summary>
        public static string Output(Action action)
        {
            TextWriter old = Console.Out;
            var writer = new StringWriter();
            Console.SetOut(writer);
            try
            {
                action();
            }
            finally
            {
                Console.SetOut(old);
            }
            return writer.ToString();
        }
    }

    /// <summary>
    /// An HTTP server on 127.0.0.1 that answers every path with the same body, but /missing with 404.
    /// </summary>
    internal sealed class Server : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();

        public Server(byte[] body)
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            listener.Prefixes.Add(Url);
            listener.Start();
            Task.Run(async () =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context = await listener.GetContextAsync();
                    if (context.Request.Url.AbsolutePath == "/missing")
                    {
                        context.Response.StatusCode = 404;
                    }
                    else
                    {
                        context.Response.OutputStream.Write(body, 0, body.Length);
                    }
                    context.Response.Close();
                }
            });
        }

        public string Url { get; }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
