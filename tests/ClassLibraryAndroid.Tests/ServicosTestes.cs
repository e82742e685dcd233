/*
 * Runs each service against a one-shot loopback listener through Chamar, which checks the request
 * as sent, and then checks how the reply was bound to the service's type. Every service except the
 * rating one posts to the base url plus "api/" and its name; the rating one posts to the url it
 * was given, with no headers.
 */
using ClassLibraryAndroid.Models;
using ClassLibraryAndroid.Services;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xunit;

namespace ClassLibraryAndroid.Tests
{
    public class ServicosTestes
    {
        /// <summary>
        /// Serialized as the body, this must arrive exactly as {"usuario":"ana"}.
        /// </summary>
        private static readonly Dictionary<string, object> Param = new Dictionary<string, object> { { "usuario", "ana" } };
        private static readonly Dictionary<string, object> Req = new Dictionary<string, object> { { "Token", "abc" } };

        /// <summary>
        /// Calls a service against a listener that answers resposta, checks that a POST with Param
        /// as its JSON body reached caminho, with Req as headers when comCabecalhos, and returns
        /// the bound reply.
        /// </summary>
        private static async Task<T> Chamar<T>(string resposta, string caminho, Func<string, Task<T>> chamada, bool comCabecalhos = true)
        {
            // Each call gets a fresh listener on a free port; disposing it closes the port after
            // the checks.
            using (ServidorTeste servidor = new ServidorTeste(resposta))
            {
                T resultado = await chamada(servidor.Url);
                // Waiting here makes the fields below hold the request before they are read.
                await servidor.Atendido;
                Assert.Equal("POST", servidor.Metodo);
                Assert.Equal(caminho, servidor.Caminho);
                Assert.Equal("{\"usuario\":\"ana\"}", servidor.Corpo);
                // The header collection's indexer gives null for an absent header, which is what a
                // call with no headers must produce.
                Assert.Equal(comCabecalhos ? "abc" : null, servidor.Cabecalhos["Token"]);
                return resultado;
            }
        }

        [Fact]
        public async Task Logar()
        {
            Dictionary<string, object> resultado = await Chamar("{\"nome\":\"Ana\"}", "/api/Login",
                url => new LoginService<Dictionary<string, object>>(url).Logar(Param, Req));
            Assert.Equal("Ana", resultado["nome"]);
        }

        [Fact]
        public async Task LembrarSenha()
        {
            EmailRetorno resultado = await Chamar("{\"enviados\":1,\"contato\":\"ana@x\"}", "/api/LembrarSenha",
                url => new EmailService<EmailRetorno>(url).LembrarSenha(Param, Req));
            Assert.Equal(1, resultado.enviados);
            Assert.Equal("ana@x", resultado.contato);
        }

        [Fact]
        public async Task InformacaoCel()
        {
            Dictionary<string, object> resultado = await Chamar("{\"gravado\":\"sim\"}", "/api/Atualizacao",
                url => new InfoCelularService<Dictionary<string, object>>(url).InformacaoCel(Param, Req));
            Assert.Equal("sim", resultado["gravado"]);
        }

        [Fact]
        public async Task Redirecionar()
        {
            AbrirOutroApp resultado = await Chamar("{\"UrlAbrirApp\":\"a\",\"Package\":\"p\",\"UrlLoja\":\"l\"}", "/api/Redireciona",
                url => new RedirecionaService<AbrirOutroApp>(url).Redirecionar(Param, Req));
            Assert.Equal("a", resultado.UrlAbrirApp);
            Assert.Equal("p", resultado.Package);
            Assert.Equal("l", resultado.UrlLoja);
        }

        [Fact]
        public async Task DesativaNIU()
        {
            Dictionary<string, object> resultado = await Chamar("{\"inativo\":\"sim\"}", "/api/InativaNIU",
                url => new ServicoNIU<Dictionary<string, object>>(url).DesativaNIU(Param, Req));
            Assert.Equal("sim", resultado["inativo"]);
        }

        [Fact]
        public async Task AvaliarUsaAUrlComoDadaESemCabecalhos()
        {
            // url + "avaliacao" reaches the listener as /avaliacao, which shows that no "api/"
            // prefix is added.
            ListaDominiosElberio resultado = await Chamar("{\"ListaDominios\":[\"a\",\"b\"]}", "/avaliacao",
                url => new AvalicaoService<ListaDominiosElberio>(url + "avaliacao").Avaliar(Param), false);
            Assert.Equal(new List<string> { "a", "b" }, resultado.ListaDominios);
        }

        [Fact]
        public async Task SemServidorRetornaNullSemLancar()
        {
            // Nothing listens at a free port, so the failed POST leaves the bound data null rather
            // than throwing.
            Assert.Null(await new LoginService<EmailRetorno>(ServidorTeste.UrlLivre()).Logar(Param, Req));
        }
    }
}
