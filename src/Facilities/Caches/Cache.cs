/*
 * Holds one shared instance of each cache for the whole application, created once when the class
 * is first used.
 */
using System.Collections.Generic;

namespace Facilities.Caches
{
    public static class Cache
    {
        public static ParametroDeSistemaCache ParametroDeSistemaCache { get; } = new ParametroDeSistemaCache();
        public static EmpresaCache EmpresaCache { get; } = new EmpresaCache();
        public static UnidadeDeMedidaCache UnidadeDeMedidaCache { get; } = new UnidadeDeMedidaCache();
        public static UnidadeDeNegocioCache UnidadeDeNegocioCache { get; } = new UnidadeDeNegocioCache();
        public static ClienteFornecedorCache ClienteFornecedorCache { get; } = new ClienteFornecedorCache();
        public static ContaContabilCache ContaContabilCache { get; } = new ContaContabilCache();
        public static AnoAgricolaCache AnoAgricolaCache { get; } = new AnoAgricolaCache();
        public static ItemDeImobilizadoCache ItemDeImobilizadoCache { get; } = new ItemDeImobilizadoCache();

        /// <summary>
        /// Reloads only the given caches.
        /// </summary>
        public static void Atualiza(List<CacheBase> caches)
        {
            // Calls Limpa on each cache; ItemDeImobilizadoCache, for one, drops its list so its
            // next read fetches it again. Caches left out of the list keep their data, and a null
            // argument throws.
            caches.ForEach(c => c.Limpa());
        }
    }
}
