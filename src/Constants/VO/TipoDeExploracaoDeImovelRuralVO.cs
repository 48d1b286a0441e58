/*
 * Defines the fixed set of ways a rural property can be exploited, and instances are created only
 * inside this class. Each call to Tipos builds a new list, so entries from separate calls are
 * different objects and must be compared by Codigo.
 */
using System.Collections.Generic;
using System.Linq;

namespace Constants.VO
{
    /// <summary>
    /// How the rural property is exploited; code 0 is none.
    /// </summary>
    public class TipoDeExploracaoDeImovelRuralVO
    {
        public int Codigo { get; }
        public string Nome { get; }

        private TipoDeExploracaoDeImovelRuralVO(int codigo, string nome)
        {
            this.Codigo = codigo;
            this.Nome = nome;
        }

        public static List<TipoDeExploracaoDeImovelRuralVO> Tipos() => new List<TipoDeExploracaoDeImovelRuralVO>
        {
            new TipoDeExploracaoDeImovelRuralVO(0, ""),
            new TipoDeExploracaoDeImovelRuralVO(1, "Exploração individual"),
            new TipoDeExploracaoDeImovelRuralVO(2, "Condomínio"),
            new TipoDeExploracaoDeImovelRuralVO(3, "Imóvel arrendado"),
            new TipoDeExploracaoDeImovelRuralVO(4, "Parceria"),
            new TipoDeExploracaoDeImovelRuralVO(5, "Comodato"),
            new TipoDeExploracaoDeImovelRuralVO(6, "Outros")
        };

        /// <summary>
        /// Code 0 and unknown codes both give null, so the blank entry is listed by Tipos but never
        /// returned here.
        /// </summary>
        public static TipoDeExploracaoDeImovelRuralVO Tipo(int codigo) => Tipos().FirstOrDefault(t => t.Codigo == codigo && codigo != 0);
    }
}
