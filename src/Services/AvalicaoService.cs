/*
 * Sends a parameter dictionary through the inherited Conexao request and returns the result typed
 * as T.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ClassLibraryAndroid.Services
{
    public class AvalicaoService<T> : Conexao<T> where T : new()
    {
        public AvalicaoService(string url) : base(url)
        {

        }

        public async Task<T> Avaliar(Dictionary<string, object> param)
        {
            // The url reaches the base unchanged, and null is passed in place of the second
            // dictionary.
            return await MakeHttpRequest(param, null);
        }
    }
}
