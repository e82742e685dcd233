using ClassLibraryAndroid;
using ClassLibraryAndroid.Services;
using System.Collections.Generic;
using System.Threading.Tasks;
using System;

namespace ClassLibraryAndroid.Services
{
    public class LoginService<T> : Conexao<T> where T : new()
    {
        /// <summary>
        /// Targets the endpoint formed by appending URL_SERVICO_PATH, formatted with LOGIN,
        /// directly to url; Concat adds no separator, so the base url and path format must join
        /// cleanly.
        /// </summary>
        public LoginService(string url) : base(string.Concat(url, string.Format(ConstantesGlobal.URL_SERVICO_PATH, ConstantesGlobal.LOGIN)))
        {
            
        }

        /// <summary>
        /// Forwards both dictionaries unchanged to the inherited MakeHttpRequest and returns its
        /// result as T.
        /// </summary>
        public async Task<T> Logar(Dictionary<string, object> param, Dictionary<string, object> req)
        {
            return await MakeHttpRequest(param, req);
        }
    }
}
