using RestSharp;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ClassLibraryAndroid.Services
{
    /// <summary>
    /// Base of the API services: each one posts to the endpoint url that it hands in here.
    /// </summary>
    public class Conexao<T> where T : new()
    {
        private readonly string url;

        public Conexao(string url)
        {
            this.url = url;
        }

        /// <summary>
        /// Posts param as the JSON body, with each entry of req as a header (null sends none), and
        /// returns the JSON reply bound to T. As in ConsumoApi, a transport error is not thrown:
        /// the result is then null.
        /// </summary>
        protected async Task<T> MakeHttpRequest(Dictionary<string, object> param, Dictionary<string, object> req)
        {
            RestClient client = new RestClient(url);
            RestRequest request = new RestRequest(Method.POST);
            request.AddJsonBody(param);
            if (req != null)
            {
                foreach (KeyValuePair<string, object> cabecalho in req)
                {
                    request.AddHeader(cabecalho.Key, cabecalho.Value.ToString());
                }
            }
            IRestResponse<T> response = await client.ExecuteAsync<T>(request);
            return response.Data;
        }
    }
}
