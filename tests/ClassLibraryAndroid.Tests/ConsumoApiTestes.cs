/*
 * Checks that ConsumoApi.Request sends the given method to the given url and returns the body, and
 * that a refused connection yields an empty string instead of an exception.
 */
using ClassLibraryAndroid.Services;
using RestSharp;
using System.Threading.Tasks;
using Xunit;

namespace ClassLibraryAndroid.Tests
{
    public class ConsumoApiTestes
    {
        [Fact]
        public async Task RequestEnviaOMetodoERetornaOCorpo()
        {
            using (ServidorTeste servidor = new ServidorTeste("{\"ok\":true}"))
            {
                string conteudo = new ConsumoApi().Request(servidor.Url + "dados", Method.PUT);
                // The listener fills its fields on its own task, so they are read only after that
                // task ends.
                await servidor.Atendido;
                Assert.Equal("{\"ok\":true}", conteudo);
                Assert.Equal("PUT", servidor.Metodo);
                Assert.Equal("/dados", servidor.Caminho);
            }
        }

        [Fact]
        public void RequestSemServidorRetornaVazioSemLancar()
        {
            Assert.Equal("", new ConsumoApi().Request(ServidorTeste.UrlLivre(), Method.GET));
        }
    }
}
