/*
 * Service tied to the endpoint built from ConstantesGlobal.LEMBRAR_SENHA; it forwards both
 * dictionaries to the inherited request and returns T.
 */
using ClassLibraryAndroid;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ClassLibraryAndroid.Services
{ 
    public class EmailService<T> : Conexao<T> where T : new()
    {
        /// <summary>
        /// URL_SERVICO_PATH is formatted with LEMBRAR_SENHA and appended to url, and Concat inserts
        /// no separator between them.
        /// </summary>
        public EmailService(string url) : base(string.Concat(url, string.Format(ConstantesGlobal.URL_SERVICO_PATH, ConstantesGlobal.LEMBRAR_SENHA)))
        {

        }

        public async Task<T> LembrarSenha(Dictionary<string, object> param, Dictionary<string, object> req)
        {
            return await MakeHttpRequest(param, req);
        }
    }
}
