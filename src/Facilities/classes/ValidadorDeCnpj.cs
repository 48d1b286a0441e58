/*
 * Validates a CNPJ: OnlyNumbers strips every non-digit, then both modulo 11 check digits are
 * recomputed and compared with the last two digits.
 */
using System.Linq;
using Infra.TypeExtension;

namespace Facilities.classes
{
    public static class ValidadorDeCnpj
    {
        public static bool Valida(string documento)
        {
            var digitos = documento.OnlyNumbers();
            // Strings made of one repeated digit are rejected before the arithmetic runs.
            if (digitos == null || digitos.Length != 14 || digitos.Distinct().Count() == 1)
                return false;
            // The second digit's sum includes the first check digit, so its weight list is one
            // longer.
            return Digito(digitos.Substring(0, 12), new[] { 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 }) == digitos[12] - '0'
                && Digito(digitos.Substring(0, 13), new[] { 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 }) == digitos[13] - '0';
        }

        /// <summary>
        /// Check digit by modulo 11 with the given weights.
        /// </summary>
        internal static int Digito(string numeros, int[] pesos)
        {
            var resto = numeros.Select((c, i) => (c - '0') * pesos[i]).Sum() % 11;
            // Remainders 0 and 1 give 0. For example, a remainder of 3 gives 11 - 3 = 8.
            return resto < 2 ? 0 : 11 - resto;
        }
    }
}
