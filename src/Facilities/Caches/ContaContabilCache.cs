/*
 * Serves ledger accounts from CacheBase; ConsultaContaPorId returns null for a null or unknown id.
 */
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;

namespace Facilities.Caches
{
    public class ContaContabilCache : CacheBase<ContaContabilDTO>
    {
        public ContaContabilCache() : base("Cadastros/ContasContabeis") { }

        public List<ContaContabilDTO> Contas => this.Itens;

        public ContaContabilDTO ConsultaContaPorId(int? id) => this.Itens.FirstOrDefault(c => c.Id == id);
    }
}
