/*
 * Validates an 11-digit CPF by reusing ValidadorDeCnpj.Digito, with weights that start at 10 for
 * the first digit and at 11 for the second.
 */
using System.Linq;
using Infra.TypeExtension;

namespace Facilities.classes
{
    public static class ValidadorDeCpf
    {
        public static bool Valida(string documento)
        {
            var digitos = documento.OnlyNumbers();
            // Repeated-digit strings such as 11111111111 are rejected before the check digits are
            // computed.
            if (digitos == null || digitos.Length != 11 || digitos.Distinct().Count() == 1)
                return false;
            return ValidadorDeCnpj.Digito(digitos.Substring(0, 9), new[] { 10, 9, 8, 7, 6, 5, 4, 3, 2 }) == digitos[9] - '0'
                && ValidadorDeCnpj.Digito(digitos.Substring(0, 10), new[] { 11, 10, 9, 8, 7, 6, 5, 4, 3, 2 }) == digitos[10] - '0';
        }
    }
}
