/*
 * Holds the filters of the analytic maintenance-cost report, where each Is flag switches on its
 * period or id list. Clona and Copia copy the period and the lists instead of sharing them, so
 * later changes to one filter's lists never reach the other. A null period or list stays null.
 */
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class FiltroDeCustosDeManutencaoAnaliticoDTO
    {
        public bool IsFiltrarPeriodo { get; set; }
        public BasicPeriodoDTO Periodo { get; set; }
        public bool IsFiltrarAnosAgricolas { get; set; }
        public List<int> IdsAnosAgricolas { get; set; }
        public bool IsFiltrarUnidadesDeNegocio { get; set; }
        public List<int> IdsUnidadesDeNegocio { get; set; }
        public bool IsFiltrarFazendas { get; set; }
        public List<int> IdsFazendas { get; set; }
        public bool IsFiltrarCategorias { get; set; }
        public List<int> IdsCategorias { get; set; }

        /// <summary>
        /// Creates a new filter and fills it through Copia.
        /// </summary>
        public FiltroDeCustosDeManutencaoAnaliticoDTO Clona()
        {
            var clone = new FiltroDeCustosDeManutencaoAnaliticoDTO();
            Copia(this, clone);
            return clone;
        }

        /// <summary>
        /// Overwrites every field of destino. For example, after copying, adding an id to
        /// destino.IdsFazendas leaves origem.IdsFazendas unchanged.
        /// </summary>
        public static void Copia(FiltroDeCustosDeManutencaoAnaliticoDTO origem, FiltroDeCustosDeManutencaoAnaliticoDTO destino)
        {
            destino.IsFiltrarPeriodo = origem.IsFiltrarPeriodo;
            destino.Periodo = origem.Periodo?.Clone();
            destino.IsFiltrarAnosAgricolas = origem.IsFiltrarAnosAgricolas;
            destino.IdsAnosAgricolas = copia(origem.IdsAnosAgricolas);
            destino.IsFiltrarUnidadesDeNegocio = origem.IsFiltrarUnidadesDeNegocio;
            destino.IdsUnidadesDeNegocio = copia(origem.IdsUnidadesDeNegocio);
            destino.IsFiltrarFazendas = origem.IsFiltrarFazendas;
            destino.IdsFazendas = copia(origem.IdsFazendas);
            destino.IsFiltrarCategorias = origem.IsFiltrarCategorias;
            destino.IdsCategorias = copia(origem.IdsCategorias);
        }

        /// <summary>
        /// Null stays null here, unlike FiltroDeImoveisRuraisDTO, whose copy turns a null list into
        /// an empty one.
        /// </summary>
        private static List<int> copia(List<int> ids) => ids == null ? null : new List<int>(ids);
    }
}
