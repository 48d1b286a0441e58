using System.Collections.Generic;
using DataTransfer.DTO;
using Newtonsoft.Json;
using WebserviceClients.Rest;

namespace WebserviceClients.Services
{
    /// <summary>
    /// Serviços do módulo Imobilizado: cada método envia os seus argumentos, num objeto JSON, a
    /// Imobilizado/&lt;Metodo&gt;.
    /// </summary>
    public static class Imobilizado
    {
        public static ImoveisRuraisDTO ListaImoveisRurais(string sessionId, FiltroDeImoveisRuraisDTO filtro)
            => chama<ImoveisRuraisDTO>(sessionId, nameof(ListaImoveisRurais), new { filtro });

        public static ImovelRuralDTO ConsultaImovelRural(string sessionId, int id)
            => chama<ImovelRuralDTO>(sessionId, nameof(ConsultaImovelRural), new { id });

        public static IdentificadorDTO SalvaImovelRural(string sessionId, ImovelRuralDTO imovel)
            => chama<IdentificadorDTO>(sessionId, nameof(SalvaImovelRural), new { imovel });

        public static void ExcluiImoveisRurais(string sessionId, int[] ids)
            => chama<object>(sessionId, nameof(ExcluiImoveisRurais), new { ids });

        private static T chama<T>(string sessionId, string metodo, object argumentos)
            => JsonConvert.DeserializeObject<T>(RestClient.Envia("POST", "Imobilizado/" + metodo, argumentos, sessionId));
    }
}
