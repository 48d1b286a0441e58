using System.Collections.Generic;
using WebserviceClients.Rest;

namespace Facilities.Caches
{
    /// <summary>
    /// A server list read the first time it is requested; Limpa makes the next read fetch it again.
    /// </summary>
    public abstract class CacheBase
    {
        public abstract void Limpa();
    }

    public abstract class CacheBase<T> : CacheBase
    {
        private readonly string recurso;
        private List<T> itens;

        protected CacheBase(string recurso)
        {
            this.recurso = recurso;
        }

        protected List<T> Itens => this.itens ?? (this.itens = RestClient.Get<List<T>>(this.recurso));

        public override void Limpa()
        {
            this.itens = null;
        }
    }
}
