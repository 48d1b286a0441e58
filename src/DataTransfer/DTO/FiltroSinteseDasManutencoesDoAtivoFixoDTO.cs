/*
 * Holds the maintenance synthesis filter: a period and lists of agricultural year and business
 * unit ids, each with its Is flag. Clona builds a new filter through Copia, and null values stay
 * null.
 */
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class FiltroSinteseDasManutencoesDoAtivoFixoDTO
    {
        public BasicPeriodoDTO Periodo { get; set; }
        public bool IsFiltrarPeriodo { get; set; }
        public List<int> IdsAnosAgricolas { get; set; }
        public bool IsFiltrarAnosAgricolas { get; set; }
        public List<int> IdsUnidadesDeNegocios { get; set; }
        public bool IsFiltrarUnidadesDeNegocios { get; set; }

        public FiltroSinteseDasManutencoesDoAtivoFixoDTO Clona()
        {
            var clone = new FiltroSinteseDasManutencoesDoAtivoFixoDTO();
            Copia(this, clone);
            return clone;
        }

        public static void Copia(FiltroSinteseDasManutencoesDoAtivoFixoDTO origem, FiltroSinteseDasManutencoesDoAtivoFixoDTO destino)
        {
            // Cloning the period and copying the lists keeps origem and destino independent.
            // Changing destino's dates or ids afterwards does not alter origem.
            destino.Periodo = origem.Periodo?.Clone();
            destino.IsFiltrarPeriodo = origem.IsFiltrarPeriodo;
            destino.IdsAnosAgricolas = origem.IdsAnosAgricolas == null ? null : new List<int>(origem.IdsAnosAgricolas);
            destino.IsFiltrarAnosAgricolas = origem.IsFiltrarAnosAgricolas;
            destino.IdsUnidadesDeNegocios = origem.IdsUnidadesDeNegocios == null ? null : new List<int>(origem.IdsUnidadesDeNegocios);
            destino.IsFiltrarUnidadesDeNegocios = origem.IsFiltrarUnidadesDeNegocios;
        }
    }
}
