/*
 * Serves units of measure from CacheBase. UnidadesAtivas builds a new list per read, and Consulta
 * returns null for a null or unknown id.
 */
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;

namespace Facilities.Caches
{
    public class UnidadeDeMedidaCache : CacheBase<UnidadeDeMedidaDTO>
    {
        public UnidadeDeMedidaCache() : base("Cadastros/UnidadesDeMedida") { }

        public List<UnidadeDeMedidaDTO> UnidadesAtivas => this.Itens.Where(u => u.Ativa).ToList();

        public UnidadeDeMedidaDTO Consulta(int? id) => this.Itens.FirstOrDefault(u => u.Id == id);
    }
}
