/*
 * String and int extensions that read day-month-year text into dates and find a month's last day.
 */
using System;
using System.Globalization;
using System.Linq;

namespace Infra.TypeExtension
{
    public static class MyDate
    {
        private static readonly string[] formatos = { "dd/MM/yyyy", "d/M/yyyy", "dd/MM/yy", "d/M/yy", "ddMMyyyy", "ddMMyy" };

        /// <summary>
        /// Reads the typed date (dd/MM/yyyy, with or without slashes); empty or invalid text gives DateTime.MinValue.
        /// </summary>
        public static DateTime FormatAndParse(this string texto)
        {
            if (string.IsNullOrWhiteSpace(texto))
                return DateTime.MinValue;
            // Dashes and dots become slashes and underscores vanish, so "01-02-24" matches d/M/yy
            // and "01_02_2024" becomes "01022024" for ddMMyyyy.
            var limpo = new string(texto.Where(c => !char.IsWhiteSpace(c) && c != '_').ToArray()).Replace('-', '/').Replace('.', '/');
            return DateTime.TryParseExact(limpo, formatos, CultureInfo.InvariantCulture, DateTimeStyles.None, out var data)
                ? data
                : DateTime.MinValue;
        }

        public static DateTime? ParseNull(this string texto)
        {
            // Text with no digit, such as "__/__/____", gives null; text with digits that fails to
            // parse gives MinValue.
            if (string.IsNullOrWhiteSpace(texto) || texto.All(c => !char.IsDigit(c)))
                return null;
            return texto.FormatAndParse();
        }

        public static DateTime UltimoDiaDoMes(this int mes, int ano)
        {
            // Throws when mes is outside 1 to 12; mes 2 with ano 2024 gives day 29.
            return new DateTime(ano, mes, DateTime.DaysInMonth(ano, mes));
        }
    }
}
