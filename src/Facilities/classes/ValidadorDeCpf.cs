using System.Linq;
using Infra.TypeExtension;

namespace Facilities.classes
{
    public static class ValidadorDeCpf
    {
        public static bool Valida(string documento)
        {
            var d = documento.OnlyNumbers();
            if (d == null || d.Length != 11 || d.Distinct().Count() == 1)
                return false;
            return ValidadorDeCnpj.Digito(d.Substring(0, 9), new[] { 10, 9, 8, 7, 6, 5, 4, 3, 2 }) == d[9] - '0'
                && ValidadorDeCnpj.Digito(d.Substring(0, 10), new[] { 11, 10, 9, 8, 7, 6, 5, 4, 3, 2 }) == d[10] - '0';
        }
    }
}
