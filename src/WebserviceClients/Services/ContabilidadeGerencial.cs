using System;
using DataTransfer.DTO;
using Newtonsoft.Json;
using WebserviceClients.Rest;

namespace WebserviceClients.Services
{
    /// <summary>
    /// Management accounting services: each method sends its arguments, in a JSON object, to
    /// ContabilidadeGerencial/&lt;Metodo&gt;.
    /// </summary>
    public static class ContabilidadeGerencial
    {
        /// <summary>
        /// The item's depreciation entry in the period, or null when there is none.
        /// </summary>
        public static LancamentoContabilDTO ConsultaLancamentoContabilDeDepreciacao(string sessionId, int idItem, int? idAnoAgricola, DateTime? dataDeReferencia)
            => JsonConvert.DeserializeObject<LancamentoContabilDTO>(RestClient.Envia("POST", "ContabilidadeGerencial/" + nameof(ConsultaLancamentoContabilDeDepreciacao),
                new { idItem, idAnoAgricola, dataDeReferencia }, sessionId));
    }
}
