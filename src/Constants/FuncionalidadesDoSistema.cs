namespace Constants
{
    /// <summary>
    /// Códigos das funcionalidades que o login permite ou não.
    /// </summary>
    public static class FuncionalidadesDoSistema
    {
        public const int ManutencoesDeAtivoFixo = 1200;
    }
}
