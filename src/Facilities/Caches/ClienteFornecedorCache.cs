/*
 * Serves clients and suppliers from CacheBase. A record flagged as both client and supplier
 * appears in both active lists, and each list is built anew on every read.
 */
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;

namespace Facilities.Caches
{
    public class ClienteFornecedorCache : CacheBase<ClienteFornecedorDTO>
    {
        public ClienteFornecedorCache() : base("Cadastros/ClientesFornecedores") { }

        public List<ClienteFornecedorDTO> FornecedoresAtivos => this.Itens.Where(c => c.Ativo && c.IsFornecedor).ToList();

        public List<ClienteFornecedorDTO> ClientesAtivos => this.Itens.Where(c => c.Ativo && c.IsCliente).ToList();
    }
}
