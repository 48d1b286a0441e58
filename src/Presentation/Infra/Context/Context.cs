/*
 * Holds the application name as a fixed read-only string.
 */
namespace Presentation.Infra.Context
{
    public static class Context
    {
        public static string NomeDoAplicativo => "MelreVo - Imobilizado";
    }
}
