using System;
using System.Linq;
using System.Text;

namespace Infra.TypeExtension
{
    public static class MyString
    {
        public static string OnlyNumbers(this string texto)
        {
            return texto == null ? null : new string(texto.Where(char.IsDigit).ToArray());
        }

        public static int ToInt(this string texto)
        {
            return int.Parse(texto.Trim());
        }

        /// <summary>
        /// Applies the mask: each '#' receives the next character of the value. Fails when the value is
        /// not the length of the mask.
        /// </summary>
        public static string Format(this string valor, string mascara)
        {
            if (valor == null || valor.Length != mascara.Count(c => c == '#'))
                throw new FormatException("O valor não corresponde à máscara " + mascara);
            var resultado = new StringBuilder();
            var i = 0;
            foreach (var c in mascara)
                resultado.Append(c == '#' ? valor[i++] : c);
            return resultado.ToString();
        }

        /// <summary>
        /// 11 digits are formatted as CPF and 14 as CNPJ; other values are left as they are.
        /// </summary>
        public static string FormataCnpjCpf(this string documento)
        {
            var numeros = documento.OnlyNumbers();
            if (numeros?.Length == 11)
                return numeros.Format("###.###.###-##");
            if (numeros?.Length == 14)
                return numeros.Format("##.###.###/####-##");
            return documento;
        }
    }
}
