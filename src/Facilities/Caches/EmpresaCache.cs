/*
 * Serves companies from CacheBase. EmpresasAtivas builds a new filtered list on each read, while
 * Empresas returns Itens as CacheBase provides it.
 */
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;

namespace Facilities.Caches
{
    public class EmpresaCache : CacheBase<EmpresaDTO>
    {
        public EmpresaCache() : base("Cadastros/Empresas") { }

        public List<EmpresaDTO> Empresas => this.Itens;

        public List<EmpresaDTO> EmpresasAtivas => this.Itens.Where(e => e.Ativa).ToList();
    }
}
