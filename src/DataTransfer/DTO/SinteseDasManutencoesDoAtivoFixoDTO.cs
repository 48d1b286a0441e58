/*
 * Carries the maintenance summary rows together with the crop-year and business-unit lists they
 * refer to by Id. Denormaliza copies names from those lists into each row, so a row can be shown
 * without looking anything up.
 */
using System.Collections.Generic;
using System.Linq;

namespace DataTransfer.DTO
{
    public class SinteseDasManutencoesDoAtivoFixoDTO
    {
        public List<Item> Itens { get; set; } = new List<Item>();
        public List<AnoAgricolaDTO> AnosAgricolas { get; set; } = new List<AnoAgricolaDTO>();
        public List<UnidadeDeNegocioDTO> UnidadesDeNegocio { get; set; } = new List<UnidadeDeNegocioDTO>();

        /// <summary>
        /// Fills in the names of each item's crop year and business unit from the lists that come with
        /// the summary.
        /// </summary>
        public void Denormaliza()
        {
            // Names are copied, not linked, so call this again after Itens, AnosAgricolas or
            // UnidadesDeNegocio changes. Each row costs a linear search of both lists.
            foreach (var item in this.Itens)
            {
                // A null IdAnoAgricola, or an Id missing from AnosAgricolas, leaves the name null.
                // When Ids repeat, the first match wins.
                item.NomeDoAnoAgricola = this.AnosAgricolas.FirstOrDefault(a => a.Id == item.IdAnoAgricola)?.AnoFormatado;
                item.NomeDaUnidadeDeNegocio = this.UnidadesDeNegocio.FirstOrDefault(u => u.Id == item.IdUnidadeDeNegocio)?.Nome;
            }
        }

        public class Item
        {
            public int? IdItemDeImobilizado { get; set; }
            public string Descricao { get; set; }
            public string CodigoDeFrota { get; set; }
            public int? AnoDeFabricacao { get; set; }
            public string NomeDaCategoria { get; set; }
            public int? IdAnoAgricola { get; set; }
            public string NomeDoAnoAgricola { get; set; }
            public int? IdUnidadeDeNegocio { get; set; }
            public string NomeDaUnidadeDeNegocio { get; set; }
            public string NomeDaFazenda { get; set; }
            public decimal? ValorLiquido { get; set; }
        }
    }
}
