namespace Constants
{
    /// <summary>
    /// Codes of the features that the login allows or denies.
    /// </summary>
    public static class FuncionalidadesDoSistema
    {
        public const int ManutencoesDeAtivoFixo = 1200;
    }
}
