using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;

namespace Facilities.Caches
{
    public class UnidadeDeNegocioCache : CacheBase<UnidadeDeNegocioDTO>
    {
        public UnidadeDeNegocioCache() : base("Cadastros/UnidadesDeNegocio") { }

        /// <summary>
        /// All business units.
        /// </summary>
        public List<UnidadeDeNegocioDTO> Unidades => this.Itens;

        /// <summary>
        /// The units with no units below them (the child units).
        /// </summary>
        public List<UnidadeDeNegocioDTO> UnidadesFilhas => this.Itens.Where(u => this.Itens.All(f => f.IdUnidadeSuperior != u.Id)).ToList();

        public List<UnidadeDeNegocioDTO> UnidadesFilhasAtivas => this.UnidadesFilhas.Where(u => u.Ativa).ToList();

        public UnidadeDeNegocioDTO Consulta(int? id) => this.Itens.FirstOrDefault(u => u.Id == id);
    }
}
