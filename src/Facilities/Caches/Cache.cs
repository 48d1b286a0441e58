using System.Collections.Generic;

namespace Facilities.Caches
{
    public static class Cache
    {
        public static ParametroDeSistemaCache ParametroDeSistemaCache { get; } = new ParametroDeSistemaCache();
        public static EmpresaCache EmpresaCache { get; } = new EmpresaCache();

        /// <summary>
        /// Recarrega só os caches dados.
        /// </summary>
        public static void Atualiza(List<CacheBase> caches)
        {
            caches.ForEach(c => c.Limpa());
        }
    }
}
