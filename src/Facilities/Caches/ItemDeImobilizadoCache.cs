/*
 * Keeps its own asset list outside CacheBase<T>. Itens loads the list from the Imobilizado service
 * with the login's SessionId on the first read, and Limpa sets it to null so the next read loads
 * it again.
 */
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Facilities.classes;
using WebserviceClients.Services;

namespace Facilities.Caches
{
    public class ItemDeImobilizadoCache : CacheBase
    {
        private List<ItemDeImobilizadoDTO> itens;

        public List<ItemDeImobilizadoDTO> Itens => this.itens ?? (this.itens = Imobilizado.ListaItensDeImobilizado(Login.SessionId, true, true).ToList());

        public override void Limpa()
        {
            this.itens = null;
        }
    }
}
