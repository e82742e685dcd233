using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace ClassLibraryAndroid.Tests
{
    /// <summary>
    /// A loopback HttpListener of the tests: it answers one request with the given JSON and keeps
    /// what that request carried.
    /// </summary>
    public class ServidorTeste : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();

        public string Url { get; } = UrlLivre();

        public string Metodo, Caminho, Corpo;

        public NameValueCollection Cabecalhos;

        /// <summary>
        /// Ends once the request is answered and the fields above hold what it carried.
        /// </summary>
        public Task Atendido { get; }

        public ServidorTeste(string resposta)
        {
            listener.Prefixes.Add(Url);
            listener.Start();
            Atendido = Atender(resposta);
        }

        /// <summary>
        /// A url on a free port of 127.0.0.1, where nothing listens until a listener is started.
        /// </summary>
        public static string UrlLivre()
        {
            TcpListener tcp = new TcpListener(IPAddress.Loopback, 0);
            tcp.Start();
            int porta = ((IPEndPoint)tcp.LocalEndpoint).Port;
            tcp.Stop();
            return $"http://127.0.0.1:{porta}/";
        }

        private async Task Atender(string resposta)
        {
            HttpListenerContext contexto = await listener.GetContextAsync();
            Metodo = contexto.Request.HttpMethod;
            Caminho = contexto.Request.Url.AbsolutePath;
            Cabecalhos = contexto.Request.Headers;
            Corpo = new StreamReader(contexto.Request.InputStream).ReadToEnd();
            byte[] bytes = Encoding.UTF8.GetBytes(resposta);
            contexto.Response.ContentType = "application/json";
            contexto.Response.OutputStream.Write(bytes, 0, bytes.Length);
            contexto.Response.Close();
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
