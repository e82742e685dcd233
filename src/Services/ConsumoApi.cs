/*
 * Makes a single HTTP call with RestSharp and returns only the response body text, with no check
 * of the status code.
 */
using RestSharp;

namespace ClassLibraryAndroid.Services
{
    public class ConsumoApi
    {
        public string Request(string url, Method metodo)
        {
            // A new client and request are built on every call, and Execute blocks until the
            // response arrives.
            RestClient client = new RestClient(url);
            RestRequest request = new RestRequest(metodo);
            IRestResponse response = client.Execute(request);
            return response.Content;
        }
    }
}
