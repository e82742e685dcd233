/*
 * Runs each service of the library once against a live API, printing what comes back, then fetches
 * one file with a plain GET. The calls are awaited one after another, so each request starts only
 * after the previous reply is in.
 */
using ClassLibraryAndroid.Models;
using ClassLibraryAndroid.Services;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Exemplo
{
    public class Program
    {
        /// <summary>
        /// Calls each job once against the API whose base url, ending with "/", is the one argument.
        /// </summary>
        public static async Task Main(string[] args)
        {
            // The one argument is the base url; it must end with "/" because each endpoint path is
            // appended to it.
            string url = args[0];
            Dictionary<string, object> req = new Dictionary<string, object> { { "Token", "abc" } };
            Dictionary<string, object> login = await new LoginService<Dictionary<string, object>>(url).Logar(new Dictionary<string, object> { { "usuario", "ana" } }, req);
            // Joining a dictionary prints each entry as "[key, value]".
            Console.WriteLine("Logar: " + string.Join(", ", login));
            EmailRetorno email = await new EmailService<EmailRetorno>(url).LembrarSenha(new Dictionary<string, object> { { "contato", "ana@exemplo.com" } }, req);
            Console.WriteLine($"LembrarSenha: enviados={email.enviados}, contato={email.contato}");
            Dictionary<string, object> celular = await new InfoCelularService<Dictionary<string, object>>(url).InformacaoCel(new Dictionary<string, object> { { "modelo", "X1" } }, req);
            Console.WriteLine("InformacaoCel: " + string.Join(", ", celular));
            AbrirOutroApp app = await new RedirecionaService<AbrirOutroApp>(url).Redirecionar(new Dictionary<string, object> { { "Package", "br.app" } }, req);
            Console.WriteLine($"Redirecionar: UrlAbrirApp={app.UrlAbrirApp}, Package={app.Package}, UrlLoja={app.UrlLoja}");
            Dictionary<string, object> niu = await new ServicoNIU<Dictionary<string, object>>(url).DesativaNIU(new Dictionary<string, object> { { "niu", "42" } }, req);
            Console.WriteLine("DesativaNIU: " + string.Join(", ", niu));
            // The rating service takes its full endpoint url rather than the base url, and it gets
            // no header dictionary, so no Token is sent.
            Dictionary<string, object> avaliacao = await new AvalicaoService<Dictionary<string, object>>(url + "api/Avaliacao").Avaliar(new Dictionary<string, object> { { "nota", 5 } });
            Console.WriteLine("Avaliar: " + string.Join(", ", avaliacao));
            // Request is synchronous and returns the reply body as text; with no server listening
            // it returns an empty string.
            Console.WriteLine("Request: " + new ConsumoApi().Request(url + "README.md", Method.GET));
        }
    }
}
