/*
 * Holds fixed option lists and string constants for person nature, depreciation frequency, work
 * units, and fixed-asset use, ownership and contracting. Each list is built anew on every read, so
 * a caller that changes one affects no other caller.
 */
using System.Collections.Generic;

namespace Constants
{
    public static class Constants
    {
        public static class NaturezaDePessoa
        {
            public const string FISICA = "FISICA";
            public const string JURIDICA = "JURIDICA";
            /// <summary>
            /// Built from the two constants above, so comparing against FISICA or JURIDICA matches
            /// these entries.
            /// </summary>
            public static List<string> Naturezas => new List<string> { FISICA, JURIDICA };
        }

        public static class FrequenciasDeDepreciacao
        {
            /// <summary>
            /// "Anual" and "Mensal" are the exact strings that FiltroDepreciacoesDTO compares
            /// against in its frequency checks.
            /// </summary>
            public static List<string> Frequencias => new List<string> { "Anual", "Mensal", "Não se aplica" };
        }

        public static class UnidadesDeTrabalho
        {
            public static List<string> Unidades => new List<string> { "Horímetro", "Odômetro" };
        }

        public static class TiposDeUsoDeImobilizado
        {
            public static List<string> Tipos => new List<string> { "Produção", "Administrativo", "Apoio" };
        }

        public static class RelacoesDePosseDeImobilizado
        {
            public static IEnumerable<string> Itens => new List<string> { "Próprio", "Terceiros" };
        }

        public static class TiposDeContratacaoDeImobilizado
        {
            public static List<string> Opcoes => new List<string> { "Locação", "Comodato", "Arrendamento", "Prestação de serviço" };
        }

        public static class Entidades
        {
            public const string IMOBILIZADO = "IMOBILIZADO";
        }
    }
}
