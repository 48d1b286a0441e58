/*
 * Serves crop years from the items that CacheBase keeps under the "Cadastros/AnosAgricolas" path,
 * with lookups by date and by Id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;

namespace Facilities.Caches
{
    public class AnoAgricolaCache : CacheBase<AnoAgricolaDTO>
    {
        public AnoAgricolaCache() : base("Cadastros/AnosAgricolas") { }

        public List<AnoAgricolaDTO> AnosAgricolas => this.Itens;

        /// <summary>
        /// Builds a new filtered list on each read, so changes to the returned list do not reach
        /// the cache.
        /// </summary>
        public List<AnoAgricolaDTO> AnosAgricolasAtivos => this.Itens.Where(a => a.Ativo).ToList();

        /// <summary>
        /// The crop year that contains the date.
        /// </summary>
        public AnoAgricolaDTO Consulta(DateTime data) => this.Itens.FirstOrDefault(a => a.DataInicial <= data.Date && data.Date <= a.DataFinal);

        /// <summary>
        /// A null id never matches, so the result is then null.
        /// </summary>
        public AnoAgricolaDTO Consulta(int? id) => this.Itens.FirstOrDefault(a => a.Id == id);
    }
}
