using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;

namespace Facilities.Caches
{
    public class UnidadeDeNegocioCache : CacheBase<UnidadeDeNegocioDTO>
    {
        public UnidadeDeNegocioCache() : base("Cadastros/UnidadesDeNegocio") { }

        /// <summary>
        /// As unidades sem unidades abaixo delas.
        /// </summary>
        public List<UnidadeDeNegocioDTO> UnidadesFilhasAtivas => this.Itens.Where(u => u.Ativa && this.Itens.All(f => f.IdUnidadeSuperior != u.Id)).ToList();

        public UnidadeDeNegocioDTO Consulta(int? id) => this.Itens.FirstOrDefault(u => u.Id == id);
    }
}
