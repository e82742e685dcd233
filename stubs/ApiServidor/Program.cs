// Stand-in for the app's web API, whose rules are not part of this library: it prints each request,
// answers a POST with the JSON it was sent and a GET with the file at that path under the folder it
// was started in (404 where there is none).
using System;
using System.IO;
using System.Net;
using System.Text;

namespace ApiServidor
{
    public class Program
    {
        /// <summary>
        /// Listens on the prefix given as the one argument, such as http://127.0.0.1:5080/.
        /// </summary>
        public static void Main(string[] args)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(args[0]);
            listener.Start();
            while (true)
            {
                HttpListenerContext contexto = listener.GetContext();
                HttpListenerRequest pedido = contexto.Request;
                string corpo = new StreamReader(pedido.InputStream).ReadToEnd();
                string cabecalhos = string.Join(", ", Array.ConvertAll(pedido.Headers.AllKeys, chave => chave + ": " + pedido.Headers[chave]));
                Console.WriteLine($"{pedido.HttpMethod} {pedido.Url.AbsolutePath} [{cabecalhos}] {corpo}");
                byte[] resposta = Encoding.UTF8.GetBytes(corpo);
                contexto.Response.ContentType = "application/json";
                if (pedido.HttpMethod == "GET")
                {
                    string arquivo = Path.Combine(Directory.GetCurrentDirectory(), pedido.Url.AbsolutePath.TrimStart('/'));
                    contexto.Response.ContentType = "text/plain";
                    contexto.Response.StatusCode = File.Exists(arquivo) ? 200 : 404;
                    resposta = File.Exists(arquivo) ? File.ReadAllBytes(arquivo) : new byte[0];
                }
                contexto.Response.OutputStream.Write(resposta, 0, resposta.Length);
                contexto.Response.Close();
            }
        }
    }
}
