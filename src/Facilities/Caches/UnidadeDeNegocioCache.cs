using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;

namespace Facilities.Caches
{
    public class UnidadeDeNegocioCache : CacheBase<UnidadeDeNegocioDTO>
    {
        public UnidadeDeNegocioCache() : base("Cadastros/UnidadesDeNegocio") { }

        /// <summary>
        /// As unidades sem unidades abaixo delas (as filhas).
        /// </summary>
        public List<UnidadeDeNegocioDTO> Unidades => this.Itens;

        public List<UnidadeDeNegocioDTO> UnidadesFilhas => this.Itens.Where(u => this.Itens.All(f => f.IdUnidadeSuperior != u.Id)).ToList();

        public List<UnidadeDeNegocioDTO> UnidadesFilhasAtivas => this.UnidadesFilhas.Where(u => u.Ativa).ToList();

        public UnidadeDeNegocioDTO Consulta(int? id) => this.Itens.FirstOrDefault(u => u.Id == id);
    }
}
