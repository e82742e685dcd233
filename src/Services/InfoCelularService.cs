using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ClassLibraryAndroid.Services
{
    public class InfoCelularService<T> : Conexao<T> where T : new()
    {
        /// <summary>
        /// Builds the endpoint by appending URL_SERVICO_PATH, formatted with Atualizacao, directly
        /// to the given url, with no separator added.
        /// </summary>
        public InfoCelularService(string url) : base(string.Concat(url, string.Format(ConstantesGlobal.URL_SERVICO_PATH, ConstantesGlobal.Atualizacao)))
        {

        }

        /// <summary>
        /// Passes both dictionaries unchanged to the inherited MakeHttpRequest and returns its
        /// result as T.
        /// </summary>
        public async Task<T> InformacaoCel(Dictionary<string, object> param, Dictionary<string, object> req)
        {
            return await MakeHttpRequest(param, req);
        }
    }
}
