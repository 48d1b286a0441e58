/*
 * Defines the fixed set of counterparty types for a rural property. The private constructor means
 * instances exist only inside this class. Tipos returns a fresh list on each call, so entries from
 * two calls are distinct objects and must be compared by Codigo.
 */
using System.Collections.Generic;
using System.Linq;

namespace Constants.VO
{
    /// <summary>
    /// The counterparty's relation to the rural property; code 0 is none.
    /// </summary>
    public class TipoDeContraparteDeImovelRuralVO
    {
        public int Codigo { get; }
        public string Nome { get; }

        private TipoDeContraparteDeImovelRuralVO(int codigo, string nome)
        {
            this.Codigo = codigo;
            this.Nome = nome;
        }

        public static List<TipoDeContraparteDeImovelRuralVO> Tipos() => new List<TipoDeContraparteDeImovelRuralVO>
        {
            new TipoDeContraparteDeImovelRuralVO(0, ""),
            new TipoDeContraparteDeImovelRuralVO(1, "Condômino"),
            new TipoDeContraparteDeImovelRuralVO(2, "Arrendador"),
            new TipoDeContraparteDeImovelRuralVO(3, "Parceiro"),
            new TipoDeContraparteDeImovelRuralVO(4, "Comodante"),
            new TipoDeContraparteDeImovelRuralVO(5, "Outros")
        };

        /// <summary>
        /// Returns null for code 0 and for any code not in the list, so it never yields the
        /// empty-named entry that Tipos includes.
        /// </summary>
        public static TipoDeContraparteDeImovelRuralVO Tipo(int codigo) => Tipos().FirstOrDefault(t => t.Codigo == codigo && codigo != 0);
    }
}
