namespace ClassLibraryAndroid
{
    /// <summary>
    /// The API's service path, with one placeholder for the service's name, and those names.
    /// The url that a caller passes ends with "/", where this path continues it.
    /// </summary>
    public static class ConstantesGlobal
    {
        public const string URL_SERVICO_PATH = "api/{0}";
        public const string LOGIN = "Login";
        public const string LEMBRAR_SENHA = "LembrarSenha";
        public const string Atualizacao = "Atualizacao";
        public const string REDIRECIONA = "Redireciona";
        public const string INATIVANIU = "InativaNIU";
    }
}
