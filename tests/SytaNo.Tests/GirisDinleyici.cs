using System.Net;
using System.Net.Sockets;
using System.Text;

namespace SytaNo.Tests
{
    /// <summary>
    /// A server on a loopback port that keeps what the login call sent and refuses it; any other
    /// call gets 404, as from a server that answers nothing else.
    /// </summary>
    sealed class GirisDinleyici : IDisposable
    {
        public const string Red = "Lisans süresi dolmuş.";
        readonly HttpListener _dinleyici = new HttpListener();

        public GirisDinleyici()
        {
            Port = BosPort();
            _dinleyici.Prefixes.Add("http://127.0.0.1:" + Port + "/");
            _dinleyici.Start();
            Task.Run(Dinle);
        }

        public int Port { get; }
        public string Adres => "127.0.0.1:" + Port;
        public string GirisGovdesi { get; private set; }

        public static int BosPort()
        {
            var soket = new TcpListener(IPAddress.Loopback, 0);
            soket.Start();
            int port = ((IPEndPoint)soket.LocalEndpoint).Port;
            soket.Stop();
            return port;
        }

        async Task Dinle()
        {
            while (_dinleyici.IsListening)
            {
                HttpListenerContext istek;
                try { istek = await _dinleyici.GetContextAsync(); }
                catch (Exception) { return; }
                if (istek.Request.Url.AbsolutePath == "/api/login/mobillogin")
                {
                    GirisGovdesi = await new StreamReader(istek.Request.InputStream).ReadToEndAsync();
                    byte[] cevap = Encoding.UTF8.GetBytes("{\"Basarili\":false,\"Mesaj\":\"" + Red + "\"}");
                    istek.Response.ContentType = "application/json";
                    await istek.Response.OutputStream.WriteAsync(cevap);
                }
                else
                    istek.Response.StatusCode = 404;
                istek.Response.Close();
            }
        }

        public void Dispose()
        {
            _dinleyici.Stop();
        }
    }
}
