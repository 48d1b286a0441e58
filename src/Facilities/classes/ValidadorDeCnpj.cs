using System.Linq;
using Infra.TypeExtension;

namespace Facilities.classes
{
    public static class ValidadorDeCnpj
    {
        public static bool Valida(string documento)
        {
            var d = documento.OnlyNumbers();
            if (d == null || d.Length != 14 || d.Distinct().Count() == 1)
                return false;
            return Digito(d.Substring(0, 12), new[] { 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 }) == d[12] - '0'
                && Digito(d.Substring(0, 13), new[] { 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 }) == d[13] - '0';
        }

        /// <summary>
        /// Check digit by modulo 11 with the given weights.
        /// </summary>
        internal static int Digito(string numeros, int[] pesos)
        {
            var resto = numeros.Select((c, i) => (c - '0') * pesos[i]).Sum() % 11;
            return resto < 2 ? 0 : 11 - resto;
        }
    }
}
