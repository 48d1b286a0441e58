/*
 * Reads system parameters by name from the CacheBase items and converts their text values to other
 * types.
 */
using System;
using System.Linq;
using DataTransfer.DTO;

namespace Facilities.Caches
{
    public class ParametroDeSistemaCache : CacheBase<ParametroDeSistemaDTO>
    {
        public ParametroDeSistemaCache() : base("Cadastros/ParametrosDeSistema") { }

        /// <summary>
        /// Compares exactly and case-sensitively with "Agrícola", unlike the name lookup.
        /// </summary>
        public bool IsVerticalAgricola => this.ValorDeParametro("VERTICAL") == "Agrícola";

        public string ValorDeParametro(string nome)
        {
            // Names match ignoring case; a missing parameter gives null.
            return this.Itens.FirstOrDefault(p => string.Equals(p.Nome, nome, StringComparison.OrdinalIgnoreCase))?.Valor;
        }

        public int ValorDeParametroAsInt(string nome)
        {
            // A missing or non-numeric value gives 0.
            return int.TryParse(this.ValorDeParametro(nome), out var valor) ? valor : 0;
        }

        public bool ValorDeParametroAsBool(string nome)
        {
            // Trims and uppercases before comparing, so " sim " and "true" both count as true. A
            // missing value gives false.
            return new[] { "S", "SIM", "TRUE", "1" }.Contains(this.ValorDeParametro(nome)?.Trim().ToUpperInvariant());
        }
    }
}
